using VALRELIO.Runtime.DataObject;
using VALRELIO.Services.Coding.Entities;
using VALRELIO.Runtime.Metadata;
using VALRELIO.Runtime.WebUI.Controllers;
using VALRELIO.Runtime.UI.ExtJS;
using VALRELIO.Runtime.Metadata.Engine;
using VALRELIO.Runtime.Metadata.Model;
using VALRELIO.Runtime.Biz.Service;
using VALRELIO.Runtime.Biz.Query;
namespace VALRELIO.Services.Coding.Controllers
{
    /// <summary>
    /// 实体列表查找的页面控制器。
    /// </summary>
    public partial class EntityListLookupPageUIController
    {
    }
}
