/*
 * Lookup controller for a bill tree. GetLeafTreeData resolves the query service for the given
 * entity name and returns that entity's records for the client to show as a tree. DataItems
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
    /// 单据树查找的页面控制器
    /// </summary>
    [Business("VALRELIO.Services.Coding.ModuleTreeLookupPage", VALRELIO.Runtime.Core.Loaders.MetadataRuntimeType.BusinessUIController)]
    [Generated]
    [Version("1.0.0.0")]
    public partial class ModuleTreeLookupPageUIController : PageUIController
    {
        /// <summary>
        /// 获取叶子类单据树数据
        /// </summary>
        /// <returns></returns>
        [UIAction]
        public System.Collections.IList GetLeafTreeData(string entityName)
        {
            IQueryService service = GetEntityService<IQueryService>(entityName);
            // An empty Criteria sets no filter, so leaf and non-leaf records alike are returned.
            // The non-leaf lookup differs by adding an IsLeaf filter.
            Criteria criteria = new Criteria();
            return service.GetEntityList(criteria);
        }
        /// <summary>
        /// 所要获取的子页面引用的数据项。
        /// </summary>
        protected override Dictionary<string, string> DataItems
        {
            get
            {
                // A new dictionary is returned on each get. The empty metadata name means the data
                // item is not bound to any metadata object.
                return new Dictionary<string, string>
                {
                    {"VALRELIOEntity", ""}
                }
                ;
            }
        }
    }
}
