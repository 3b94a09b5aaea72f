// Stand-in for the VALRELIO platform: its Direct part, which routes a browser's call to a page
// controller's [UIAction] method, binds the JSON arguments and writes the result as JSON.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using VALRELIO.Runtime.Biz.Query;
using VALRELIO.Runtime.Biz.Service;
using VALRELIO.Runtime.Core.Loaders;
using VALRELIO.Runtime.DataObject.Entity;
using VALRELIO.Runtime.DataObject.Enums;
using VALRELIO.Runtime.UI.ExtJS;
using VALRELIO.Runtime.WebUI.Controllers;

namespace VALRELIO.Runtime.WebUI.Direct
{
	/// <summary>
	/// 浏览器调用的路由：按 Business 名称找页面控制器，按 [UIAction] 找方法。
	/// </summary>
	public static class DirectRouter
	{
		/// <summary>
		/// 创建以该 Business 名称注册的页面控制器。
		/// </summary>
		public static PageUIController CreateController(string action)
		{
			Type type = BusinessRegistry.Find(action, typeof(PageUIController), MetadataRuntimeType.BusinessUIController);
			if (type == null)
			{
				throw new ArgumentException("No page controller is registered as " + action + ".");
			}
			return (PageUIController)Activator.CreateInstance(type, true);
		}

		/// <summary>
		/// 调用页面的 UI 方法，返回其结果的 JSON。
		/// </summary>
		public static JsonNode Call(string action, string method, JsonArray data)
		{
			PageUIController controller = CreateController(action);
			MethodInfo target = controller.GetType().GetMethods()
				.FirstOrDefault(item => item.Name == method && item.IsDefined(typeof(UIActionAttribute)));
			if (target == null)
			{
				throw new ArgumentException(action + " has no UI action " + method + ".");
			}
			ParameterInfo[] parameters = target.GetParameters();
			object[] arguments = parameters.Select((parameter, i) => Bind(data?.ElementAtOrDefault(i), parameter.ParameterType)).ToArray();
			return ToJson(target.Invoke(controller, BindingFlags.DoNotWrapExceptions, null, arguments, null));
		}

		/// <summary>
		/// 加载页面的数据项；filter 的每个属性都成为"等于"条件（条件只保留一个，后者为准）。
		/// </summary>
		public static JsonNode LoadDataItem(string action, string dataItem, JsonObject filter)
		{
			Criteria criteria = new Criteria();
			foreach (KeyValuePair<string, JsonNode> condition in filter ?? new JsonObject())
			{
				criteria.SetFilter(Filter.Equal(condition.Key, Plain(condition.Value), null));
			}
			return ToJson(CreateController(action).LoadDataItem(dataItem, criteria));
		}

		/// <summary>
		/// 把一行数据绑定为实体名对应的实体，经该实体的服务保存。
		/// </summary>
		public static void SaveRow(string entityName, JsonObject row)
		{
			Type type = BusinessRegistry.Find(entityName, typeof(BaseEntity));
			BaseEntity entity = type == null ? new BaseEntity(entityName) : (BaseEntity)Activator.CreateInstance(type);
			Fill(entity, row);
			ServiceFactory.Save(entityName, entity);
		}

		private static object Bind(JsonNode node, Type type)
		{
			if (node == null)
			{
				return type.IsValueType ? Activator.CreateInstance(type) : null;
			}
			if (typeof(VALRELIOEnum).IsAssignableFrom(type))
			{
				return EnumFactory.ValueOf(type.GetCustomAttribute<BusinessAttribute>().Name, (string)node);
			}
			if (typeof(BaseEntity).IsAssignableFrom(type))
			{
				BaseEntity entity = (BaseEntity)Activator.CreateInstance(type);
				Fill(entity, node.AsObject());
				return entity;
			}
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList list = (IList)Activator.CreateInstance(type);
				AddAll(list, type.GetGenericArguments()[0], node.AsArray());
				return list;
			}
			return node.Deserialize(type);
		}

		private static void Fill(BaseEntity entity, JsonObject row)
		{
			foreach (KeyValuePair<string, JsonNode> value in row)
			{
				PropertyInfo property = entity.GetType().GetProperty(value.Key);
				if (property == null)
				{
					entity.Set(value.Key, Plain(value.Value));
				}
				else if (property.CanWrite)
				{
					property.SetValue(entity, Bind(value.Value, property.PropertyType));
				}
				else if (property.PropertyType.IsGenericType && property.PropertyType.GetGenericTypeDefinition() == typeof(IList<>))
				{
					AddAll((IList)property.GetValue(entity), property.PropertyType.GetGenericArguments()[0], value.Value.AsArray());
				}
				else
				{
					throw new ArgumentException(value.Key + " is read-only.");
				}
			}
		}

		private static void AddAll(IList list, Type itemType, JsonArray items)
		{
			foreach (JsonNode item in items)
			{
				list.Add(Bind(item, itemType));
			}
		}

		/// <summary>
		/// 没有对应属性的值按 JSON 的原样保存：文本、整数、小数或布尔。
		/// </summary>
		private static object Plain(JsonNode node)
		{
			switch (node?.GetValueKind())
			{
				case JsonValueKind.String: return (string)node;
				case JsonValueKind.True: return true;
				case JsonValueKind.False: return false;
				case JsonValueKind.Number: return node.AsValue().TryGetValue(out long whole) ? whole : (object)(double)node;
				case null:
				case JsonValueKind.Null: return null;
				default: throw new ArgumentException("Only plain values can be stored without a property: " + node.ToJsonString());
			}
		}

		/// <summary>
		/// 结果的 JSON：实体为其属性值，枚举为其值，列表为数组，分页为总数和各行。
		/// </summary>
		public static JsonNode ToJson(object result)
		{
			switch (result)
			{
				case null: return null;
				case string text: return JsonValue.Create(text);
				case VALRELIOEnum item: return JsonValue.Create(item.Value);
				case BaseEntity entity:
					JsonObject values = new JsonObject();
					foreach (KeyValuePair<string, object> value in entity.Values)
					{
						values[value.Key] = ToJson(value.Value);
					}
					return values;
				case ExtJsPager pager: return new JsonObject { ["total"] = pager.Total, ["rows"] = ToJson(pager.Rows) };
				case IEnumerable items: return new JsonArray(items.Cast<object>().Select(ToJson).ToArray());
				default: return JsonSerializer.SerializeToNode(result, result.GetType());
			}
		}
	}
}
