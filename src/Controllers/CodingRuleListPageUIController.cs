using VALRELIO.Runtime.Biz.Query;
using VALRELIO.Runtime.Biz;
using VALRELIO.Runtime.Biz.Service;
using VALRELIO.Runtime.Common;
using VALRELIO.Runtime.Core.Exceptions;
using VALRELIO.Runtime.DataObject;
using VALRELIO.Runtime.Metadata.Engine;
using VALRELIO.Runtime.WebUI.Direct;
using VALRELIO.Services.Coding.Entities;
using VALRELIO.Services.Coding.Services;
using VALRELIO.Services.Common;

namespace VALRELIO.Services.Coding.Controllers
{
    /// <summary>
    /// 规则管理的页面控制器。
    /// </summary>
    public partial class CodingRuleListPageUIController
    {
    }
}
