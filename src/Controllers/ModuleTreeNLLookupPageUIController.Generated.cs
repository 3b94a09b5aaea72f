/*
 * Lookup controller for the non-leaf bill tree. GetNoLeafTreeData resolves the query service for
 * the given entity name and returns only the records whose IsLeaf field is false. DataItems
 * declares one data item with no metadata name.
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
    /// 非叶子类单据树查找的页面控制器
    /// </summary>
    [Business("VALRELIO.Services.Coding.ModuleTreeNLLookupPage", VALRELIO.Runtime.Core.Loaders.MetadataRuntimeType.BusinessUIController)]
    [Generated]
    [Version("1.0.0.0")]
    public partial class ModuleTreeNLLookupPageUIController : PageUIController
    {
        /// <summary>
        /// 获取非叶子类单据树数据
        /// </summary>
        /// <returns></returns>
        [UIAction]
        public System.Collections.IList GetNoLeafTreeData(string entityName)
        {
            IQueryService service = GetEntityService<IQueryService>(entityName);
            Criteria criteria = new Criteria();
            // Records whose IsLeaf field is false are kept, which differs from GetLeafTreeData's
            // unfiltered query. The entity's IsLeaf field must therefore hold a boolean for the
            // comparison to match.
            criteria.SetFilter(Filter.Equal("IsLeaf", false, null));
            return service.GetEntityList(criteria);
        }
        /// <summary>
        /// 所要获取的子页面引用的数据项。
        /// </summary>
        protected override Dictionary<string, string> DataItems
        {
            get
            {
                // A fresh dictionary is returned on each read, with an empty metadata name for the
                // data item.
                return new Dictionary<string, string>
                {
                    {"VALRELIOEntity", ""}
                }
                ;
            }
        }
    }
}
