/*
 * Exercises the client against the stub server at localhost:4840: TestConnection's success or its
 * reason naming the URL, which node ids an export reports, and that a namespace the server does
 * not list throws.
 */
#:package xunit.v3@4.0.3
#:project ../src
using ELREVIA.OpcUaNodeSetExportClient;
using Xunit;

public class ClientTests
{
	const string Url = "opc.tcp://localhost:4840";
	readonly OpcUaNodeSetExportClient client = new();

	[Fact]
	public void TestConnectionTellsWhetherTheServerAnswers()
	{
		Assert.True(client.TestConnection(Url, out var reason));
		Assert.Null(reason);
		Assert.False(client.TestConnection("opc.tcp://localhost:1", out reason));
		Assert.Contains("opc.tcp://localhost:1", reason);
	}

	[Fact]
	public async Task CreateNodesetFileAsyncExportsTheNamespace()
	{
		var path = Path.GetTempFileName();
		var ids = new List<string>();
		await client.CreateNodesetFileAsync(Url, "urn:example:plant", path, default, ids.Add);
		// Tank and Level each come once, in browse order, even though Level's backward reference
		// leads back to Tank.
		Assert.Equal(new[] { "ns=1;i=1", "ns=1;i=2" }, ids);
		Assert.Contains("Level", File.ReadAllText(path));
	}

	[Fact]
	public async Task CreateNodesetFileAsyncRejectsAnUnknownNamespace()
	{
		await Assert.ThrowsAsync<OpcUaNodeSetExportException>(() => client.CreateNodesetFileAsync(Url, "urn:none", Path.GetTempFileName()));
	}
}
