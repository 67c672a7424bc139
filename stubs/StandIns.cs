// Stand-in for the core library's release markers.
namespace _3S.ElreVia.Core.Components
{
	public class ReleasedInterfaceAttribute : Attribute
	{
	}

	public class ReleasedClassAttribute : Attribute
	{
	}
}
