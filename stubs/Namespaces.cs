// Stand-in for the VALRELIO platform: namespaces that the module imports but calls nothing from.
namespace VALRELIO.Runtime.Common.Exceptions { }
namespace VALRELIO.Runtime.Common.Text { }
namespace VALRELIO.Runtime.Common.Utilities { }
namespace VALRELIO.Runtime.Core.Exceptions { }
namespace VALRELIO.Runtime.DataObject.Extensions { }
namespace VALRELIO.Runtime.DataObject.Mapping { }
namespace VALRELIO.Runtime.DataObject.Model { }
namespace VALRELIO.Runtime.DataObject.QueryModel { }
namespace VALRELIO.Runtime.ExceptionHandle { }
namespace VALRELIO.Runtime.Metadata.Model.View { }
namespace VALRELIO.Runtime.WebUI.Controls { }
namespace VALRELIO.Runtime.WebUI.Layout { }
