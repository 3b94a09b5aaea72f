using VALRELIO.Runtime.Common;
using VALRELIO.Runtime.Core.Exceptions;
using VALRELIO.Runtime.DataObject;
using VALRELIO.Services.Coding.Entities;
using VALRELIO.Runtime.Metadata.Model.Entity;

namespace VALRELIO.Services.Coding.Controllers
{
    /// <summary>
    /// 实体树查找的页面控制器。
    /// </summary>
    public partial class EntityTreeLookupPageUIController
    {
    }
}
