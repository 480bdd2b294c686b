// Namespaces that files of this part import but that provide nothing they use.
// An empty namespace exists only inside the compilation that declares it, so they are declared here, where they are imported.
namespace WMS.App.ApiClient.CommonDataContract { }
namespace WMS.App.ApiClient.Response { }
namespace WMS.AppData.Repository { }
namespace WMS.AppData.Entitys { }
namespace WMS.APP.Toos { }
namespace Velderex.ComView { }
namespace Velderex.ComponentModel { }
namespace Velderex.ComService.Cache { }
namespace Velderex.ComService.YKServics { }
namespace VeldeRex.Commons.Util { }
namespace ComService { }
