// Stand-in for DevComponents DotNetBar, written from its callers in this project (not the real library).
namespace DevComponents.DotNetBar.Editors { public static class NamespaceMarker { } }
