/*
 * Controller for the coding-rule query view. Its only member overrides DataItems, mapping the
 * CodingRuleQuery key to the VALRELIO.Services.Coding.CodingRuleQuery metadata name.
 */
using System;
using System.Collections.Generic;
using VALRELIO.Runtime.Core.Loaders;
using VALRELIO.Runtime.Biz.Query;
using VALRELIO.Runtime.Biz.Service;
using VALRELIO.Runtime.DataObject.Entity;
using VALRELIO.Runtime.ExceptionHandle;
using VALRELIO.Runtime.WebUI.Controllers;
using VALRELIO.Runtime.WebUI.Direct;
using VALRELIO.Services.Coding.Services;
using VALRELIO.Services.Coding.Entities;
using VALRELIO.Services.Coding.Biz;
using VALRELIO.Runtime.WebUI.Layout;
using VALRELIO.Runtime.WebUI.Controls;
using VALRELIO.Runtime.WebUI;
using VALRELIO.Runtime.DataObject;
using VALRELIO.Runtime.Metadata.Model.View;
using VALRELIO.Runtime.Metadata;
using VALRELIO.Runtime.Metadata.Model;


namespace VALRELIO.Services.Coding.Controllers
{
    /// <summary>
    /// 编码规则查询视图的控制器
    /// </summary>
    [Business("VALRELIO.Services.Coding.CodingRuleQueryView", VALRELIO.Runtime.Core.Loaders.MetadataRuntimeType.BusinessUIController)]
    [Generated]
    [Version("1.0.0.0")]
    public partial class CodingRuleQueryViewUIController : PageUIController
    {
        /// <summary>
        /// 所要获取的子页面引用的数据项。
        /// </summary>
        protected override Dictionary<string, string> DataItems
        {
            get
            {
                // A fresh single-entry dictionary is returned on every get, so changing it has no
                // effect on later reads.
                return new Dictionary<string, string>
                {
                    {"CodingRuleQuery", "VALRELIO.Services.Coding.CodingRuleQuery"}
                }
                ;
            }
        }
    }
}
