/*
 * Checks the server at args[0]; if it answers, exports namespace args[1] to file args[2], printing
 * each node id, else prints why.
 */
#:project src
using ELREVIA.OpcUaNodeSetExportClient;

var client = new OpcUaNodeSetExportClient();
client.ConfigureClient("NodeSetExportExample", "urn:example:nodesetexport", "urn:example:nodesetexport:product");
if (client.TestConnection(args[0], out var reason))
{
	await client.CreateNodesetFileAsync(args[0], args[1], args[2], default, Console.WriteLine);
}
else
{
	Console.WriteLine(reason);
}
