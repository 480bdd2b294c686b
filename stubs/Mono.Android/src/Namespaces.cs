// Stand-in for Xamarin.Android's Mono.Android: namespaces the app imports but takes nothing from (a marker type makes each exist).
namespace Android.App.Job { internal static class NamespaceMarker { } }
namespace Android.Hardware.Camera2 { internal static class NamespaceMarker { } }
namespace Android.Support.V7.Widget { internal static class NamespaceMarker { } }
namespace Android.Text.Method { internal static class NamespaceMarker { } }
namespace Android.Text.Style { internal static class NamespaceMarker { } }
namespace Android.Views.Animations { internal static class NamespaceMarker { } }
namespace Java.Text { internal static class NamespaceMarker { } }
