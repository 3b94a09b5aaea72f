/*
 * Wires the coding module for tests the way the platform does. The static constructor loads
 * metadata.json before any member runs, and Page creates controllers by qualified page name
 * through DirectRouter. SaveRule stores rules through the CodingRuleService found by interface,
 * and Preview uses it for the list page. Fixed and Sequence build the Section values the tests
 * pass in.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using VALRELIO.Runtime.Biz.Service;
using VALRELIO.Runtime.Metadata;
using VALRELIO.Runtime.WebUI.Direct;
using VALRELIO.Services.Coding.Controllers;
using VALRELIO.Services.Coding.Entities;
using VALRELIO.Services.Coding.Services;

namespace VALRELIO.Services.Coding.Tests
{
	/// <summary>
	/// 按平台的方式连接模块：元数据读自测试文件，控制器按 Business 名称创建，服务经 ServiceFactory 获取。
	/// </summary>
	internal static class Platform
	{
		/// <summary>
		/// Interlocked.Increment makes each SaveRule call get a distinct ID even when tests run in
		/// parallel; the first ID is 1001.
		/// </summary>
		private static long nextRuleId = 1000;

		static Platform()
		{
			// metadata.json is read from the working directory.
			MetadataHelper.Load(File.ReadAllText("metadata.json"));
		}

		public static T Page<T>(string page)
		{
			// The page name is prefixed with the module namespace. The cast through object lets a
			// test request any controller type, and a mismatched T throws InvalidCastException.
			return (T)(object)DirectRouter.CreateController("VALRELIO.Services.Coding." + page);
		}

		/// <summary>
		/// 保存一条含这些编码段的编码规则，返回其 ID。
		/// </summary>
		public static long SaveRule(params Section[] sections)
		{
			CodingRule rule = new CodingRule { CodingRuleId = Interlocked.Increment(ref nextRuleId), CodingRuleName = "rule" };
			foreach (Section section in sections)
			{
				rule.Sections.Add(section);
			}
			((CodingRuleService)ServiceFactory.GetService<ICodingRuleService>()).Save(rule);
			return rule.CodingRuleId;
		}

		/// <summary>
		/// 编辑页（"edit"）预览这些编码段，或列表页（"list"）预览保存了这些编码段的规则。
		/// </summary>
		public static string Preview(string page, params Section[] sections)
		{
			// "edit" previews the sections unsaved; any other value saves them as a new rule and
			// previews by its ID.
			return page == "edit"
				? Page<CodingRuleEditPageUIController>("CodingRuleEditPage").GetCoding(new List<Section>(sections))
				: Page<CodingRuleListPageUIController>("CodingRuleListPage").GetCoding(SaveRule(sections));
		}

		public static Section Fixed(int number, string value, string separator = null)
		{
			return new Section { SectionNum = number, SectionType = SectionType.fixvalue, FixValue = value, Separator = separator };
		}

		public static Section Sequence(int number, long minValue, int length, string placeholder, PlaceholderType placeholderType, SequenceType sequenceType = null)
		{
			// The sequence type defaults to lowercase when none is given.
			return new Section { SectionNum = number, SectionType = SectionType.sequence, MinValue = minValue, Length = length, Placeholder = placeholder, PlaceholderType = placeholderType, SequenceType = sequenceType ?? SequenceType.lowercase };
		}
	}
}
