/*
 * Lists every entity known to the metadata engine for a lookup page. GetEntities visits the root
 * objects of type Entity and collects their distinct full names. It splits each name into a
 * namespace and a short name, and returns all rows in one pager together with the total count.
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
using VALRELIO.Runtime.UI.ExtJS;
using VALRELIO.Runtime.Metadata.Model.View;
using VALRELIO.Runtime.Metadata;
using VALRELIO.Runtime.Metadata.Model;
using VALRELIO.Runtime.Metadata.Engine;


namespace VALRELIO.Services.Coding.Controllers
{
    /// <summary>
    /// 实体列表查找的页面控制器
    /// </summary>
    [Business("VALRELIO.Services.Coding.EntityListLookupPage", VALRELIO.Runtime.Core.Loaders.MetadataRuntimeType.BusinessUIController)]
    [Generated]
    [Version("1.0.0.0")]
    public partial class EntityListLookupPageUIController : PageUIController
    {
        /// <summary>
        /// 获取实体元数据名称
        /// </summary>
        /// <returns></returns>
        [UIAction]
        public IWebUIPager GetEntities()
        {
            List<VALRELIOEntityInfo> list = new List<VALRELIOEntityInfo>();
            List<string> entityNames = new List<string>();
            // The Contains check keeps one row per full name even if a name is visited twice. The
            // cancel flag is never set, so every entity is visited.
            MetadataHelper.GetEngine().VisitObjects((IRootMetadataObject rootObject, ref bool cancel) => {
                if (!entityNames.Contains(rootObject.FullName))
                {
                    entityNames.Add(rootObject.FullName);
                }
                
            }, RootObjectType.Entity);
            entityNames.ForEach(entityName => {
                // For example, A.B.Customer gives EntityName Customer and EntityNamespace A.B. A
                // name with no dot makes LastIndexOf return -1, and Remove(-1) then throws.
                list.Add(new VALRELIOEntityInfo { EntityFullName = entityName , EntityName = entityName.Substring(entityName.LastIndexOf('.') + 1), EntityNamespace = entityName.Remove(entityName.LastIndexOf('.')) });
            });

            // No paging is applied here. The whole list is handed over together with its count.
            return new ExtJsPager(list, list.Count);
        }
        /// <summary>
        /// 所要获取的子页面引用的数据项。
        /// </summary>
        protected override Dictionary<string, string> DataItems
        {
            get
            {
                // The data item has no metadata name, so the page's rows come only from
                // GetEntities.
                return new Dictionary<string, string>
                {
                    {"VALRELIOEntity", ""}
                }
                ;
            }
        }
    }
}
