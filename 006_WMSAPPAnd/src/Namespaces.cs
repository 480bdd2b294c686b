// Namespaces that files of this part import but that provide nothing they use (shared/notes/missing-own-code.md §8).
// An empty namespace exists only inside the compilation that declares it, so they are declared here, where they are imported.
namespace WMS.App.ApiClient.ChuKu.B2BFJYH { }
