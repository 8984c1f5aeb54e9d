// Stand-in for the BansheeGz BGDatabase plug-in: only its namespace, which the code names in using directives.
namespace BansheeGz.BGDatabase
{
	internal static class NamespaceMarker {}
}
