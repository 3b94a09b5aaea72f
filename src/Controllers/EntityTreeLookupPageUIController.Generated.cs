/*
 * Feeds a lazily expanded property tree for an entity. GetChildrenNodes starts at the named entity
 * and follows a dot-separated path of link-property names in nodeID to the entity that path
 * reaches. It returns one node for each property of that entity. Link properties become expandable
 * nodes and all other properties become leaves. Each node's ID extends the path, so the client can
 * send it back to expand that node.
 */
using System;
using System.Collections.Generic;
using VALRELIO.Runtime.Core.Loaders;
using VALRELIO.Runtime.Biz.Query;
using VALRELIO.Runtime.Biz.Service;
using VALRELIO.Runtime.DataObject.Entity;
using VALRELIO.Runtime.Common;
using VALRELIO.Runtime.ExceptionHandle;
using VALRELIO.Runtime.WebUI.Controllers;
using VALRELIO.Runtime.WebUI.Direct;
using VALRELIO.Services.Coding.Services;
using VALRELIO.Services.Coding.Entities;
using VALRELIO.Services.Coding.Biz;
using VALRELIO.Runtime.WebUI.Layout;
using VALRELIO.Runtime.WebUI.Controls;
using VALRELIO.Runtime.WebUI;
using VALRELIO.Runtime.Metadata.Model.Entity;
using VALRELIO.Runtime.DataObject;
using VALRELIO.Runtime.Metadata.Model.View;
using VALRELIO.Runtime.Metadata;
using VALRELIO.Runtime.Metadata.Model;


namespace VALRELIO.Services.Coding.Controllers
{
    /// <summary>
    /// 实体树查找的页面控制器
    /// </summary>
    [Business("VALRELIO.Services.Coding.EntityTreeLookupPage", VALRELIO.Runtime.Core.Loaders.MetadataRuntimeType.BusinessUIController)]
    [Generated]
    [Version("1.0.0.0")]
    public partial class EntityTreeLookupPageUIController : PageUIController
    {
        /// <summary>
        /// 根据实体名称获取树数据
        /// </summary>
        /// <param name="entityName"></param>
        /// <returns></returns>
        [UIAction]
        public List<TreeNodeInfo> GetChildrenNodes(string entityName,string nodeID)
        {
            List<TreeNodeInfo> list = new List<TreeNodeInfo>();
            var entityInfo = MetadataHelper.Instance.GetEntityInfo(entityName);
            // nodeID must not be null, because Trim would throw. An empty or blank nodeID means
            // the root entity's own properties.
            nodeID = nodeID.Trim();
            if (!string.IsNullOrEmpty(nodeID))
            {
                var nodeIDs = nodeID.Split('.');
                // Each path segment must name a link property of the current entity. A plain
                // property makes the cast throw, and an unknown name leaves currentProperty null,
                // so reading OppositeEntity throws.
                for (int i = 0; i < nodeIDs.Length; i++)
                {
                    LinkPropertyInfo currentProperty = null;
                    var properties = entityInfo.GetAllProperties();
                    foreach (var property in properties)
                    {
                        if (property.Name == nodeIDs[i])
                        {
                            currentProperty = (LinkPropertyInfo)property;
                            // If more than one property has the same name, the first one found is
                            // used.
                            break;
                        }
                    }
                    entityInfo = currentProperty.OppositeEntity;
                }
            }
            foreach (var property in entityInfo.GetAllProperties())
            {
                LinkPropertyInfo linkProperty = property as LinkPropertyInfo;
                if (linkProperty == null)
                {
                    // For example, with nodeID Customer and a property named Code, the ID is
                    // Customer.Code; at the root it is just Code. FullCode carries the property's
                    // data type.
                    list.Add(new TreeNodeInfo { Name = property.Name + "(" + property.Alias + ")", Code = property.Alias.ToString(), FullCode = property.DataType.ToString(), ID = (string.IsNullOrEmpty(nodeID) ? string.Empty : nodeID + ".") + property.Name, IsLeaf = true});
                }
                else
                {
                    // Built like a leaf node, but IsLeaf is false so the client can request this
                    // node's children, passing its ID as nodeID.
                    list.Add(new TreeNodeInfo { Name = linkProperty.Name + "(" + linkProperty.Alias + ")", Code = linkProperty.Alias.ToString(), FullCode = property.DataType.ToString(), ID = (string.IsNullOrEmpty(nodeID) ? string.Empty : nodeID + ".") + property.Name, IsLeaf = false});
                }
            }
            return list;
        }
        /// <summary>
        /// 所要获取的子页面引用的数据项。
        /// </summary>
        protected override Dictionary<string, string> DataItems
        {
            get
            {
                // The data item has no metadata name, so the tree's content comes only from
                // GetChildrenNodes.
                return new Dictionary<string, string>
                {
                    {"customDataItem", ""},
                }
                ;
            }
        }
    }
}
