// Stand-in for the core library's release markers and for an OPC UA client stack with the server it reaches.
namespace _3S.ElreVia.Core.Components
{
	public class ReleasedInterfaceAttribute : Attribute
	{
	}

	public class ReleasedClassAttribute : Attribute
	{
	}
}

namespace Opc.Ua.Client
{
	public record ReferenceDescription(string ReferenceTypeId, bool IsForward, string NodeId, string BrowseName, string DisplayName, string NodeClass);

	public class Session : IDisposable
	{
		static readonly (string, ReferenceDescription)[] references =
		{
			("i=84", new("i=35", true, "ns=1;i=1", "1:Tank", "Tank", "Object")),
			("ns=1;i=1", new("i=47", true, "ns=1;i=2", "1:Level", "Level", "Variable")),
			("ns=1;i=2", new("i=47", false, "ns=1;i=1", "1:Tank", "Tank", "Object")),
		};

		public Session(string endpointUrl, string[] application)
		{
			// Only this URL connects here; a real client reaches any answering server.
			if (endpointUrl != "opc.tcp://localhost:4840")
			{
				throw new Exception("No server answers at " + endpointUrl);
			}
		}

		public string[] NamespaceUris { get; } = { "http://opcfoundation.org/UA/", "urn:example:plant" };

		public ReferenceDescription[] FetchReferences(string nodeId)
		{
			return references.Where(r => r.Item1 == nodeId).Select(r => r.Item2).ToArray();
		}

		public void Dispose()
		{
		}
	}
}
