/*
 * Checks the coding pages' rules through the shared Platform helpers: code previews, the error for
 * a form with no master entity, tree paths across link properties, and date-format lookups. Each
 * preview Theory runs once with "edit" and once with "list", so both pages must give the same
 * strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALRELIO.Services.Coding.Biz;
using VALRELIO.Services.Coding.Controllers;
using VALRELIO.Services.Coding.Entities;
using Xunit;
using static VALRELIO.Services.Coding.Tests.Platform;

namespace VALRELIO.Services.Coding.Tests
{
	/// <summary>
	/// 作业所依赖的规则：编码预览（编辑页和列表页各有一份）、单据实体、实体树路径和枚举的名与值。
	/// </summary>
	public class CodingRuleTests
	{
		[Theory]
		[InlineData("edit")]
		[InlineData("list")]
		public void SequenceDigitsAreConvertedOneByOne(string page)
		{
			// Each digit is expected to map to its own character, so the ten digits of 1234567890
			// give ten characters; financecase uses the second digit set.
			Assert.Equal("一二三四五六七八九零", Preview(page, Sequence(1, 1234567890, 0, null, PlaceholderType.left, SequenceType.uppercase)));
			Assert.Equal("壹贰叁肆伍陆柒捌玖零", Preview(page, Sequence(1, 1234567890, 0, null, PlaceholderType.left, SequenceType.financecase)));
			// The two converted digits of 12 get one 零 on the left, which makes three characters.
			Assert.Equal("零一二", Preview(page, Sequence(1, 12, 3, "零", PlaceholderType.left, SequenceType.uppercase)));
		}

		[Theory]
		[InlineData("edit")]
		[InlineData("list")]
		public void PaddingNeedsAOneCharacterPlaceholderAndNeverCuts(string page)
		{
			// Right padding: 7 plus two '*' makes three characters.
			Assert.Equal("7**", Preview(page, Sequence(1, 7, 3, "*", PlaceholderType.right)));
			// A two-character placeholder is expected to turn padding off, so 7 stays as it is.
			Assert.Equal("7", Preview(page, Sequence(1, 7, 3, "00", PlaceholderType.left)));
			// A value longer than the width, 1234 against 2, is expected whole, not cut.
			Assert.Equal("1234", Preview(page, Sequence(1, 1234, 2, "0", PlaceholderType.left)));
		}

		[Theory]
		[InlineData("edit")]
		[InlineData("list")]
		public void SegmentsOtherThanTextAndNumbersShowMarkers(string page)
		{
			Section attribute = new Section { SectionNum = 1, SectionType = SectionType.attribute, AttributeFullPath = "Customer.Name", Separator = "/" };
			Section systemValue = new Section { SectionNum = 2, SectionType = SectionType.systemvalue, SystemValue = SystemValue.deptid };
			Section expression = new Section { SectionNum = 3, SectionType = SectionType.expression, Expression = "a+b" };
			Section sequence = Sequence(4, 1, 0, null, PlaceholderType.left);
			sequence.SequenceAttributeFullPath = "Customer.Code";
			sequence.Separator = "#";

			// Expected: attribute path in parentheses, deptid in parentheses, the expression in
			// parentheses, and the sequence path in angle brackets before the number. Each
			// separator follows its own segment, so "/" comes after the first and "#" at the end.
			Assert.Equal("(Customer.Name)/(deptid)(a+b)<Customer.Code>1#", Preview(page, attribute, systemValue, expression, sequence));
		}

		[Theory]
		[InlineData("edit")]
		[InlineData("list")]
		public void DateSegmentsUseTheirFormatsValue(string page)
		{
			Section date = new Section { SectionNum = 1, SectionType = SectionType.systemdate, DateFormat = DateFormat.yyyynMM };

			// DateTime.Now.ToString uses the current culture, so the "/" in M/d/yyyy becomes that
			// culture's date separator, and the preview must match.
			Assert.Equal(DateTime.Now.ToString("yyyyMM"), Preview(page, date));
			date.DateFormat = DateFormat.Mdyyyy;
			Assert.Equal(DateTime.Now.ToString("M/d/yyyy"), Preview(page, date));
		}

		[Fact]
		public void ListPageGivesNothingForAnUnknownRule()
		{
			// An id that no rule has, -1, is expected to give an empty string, not an exception.
			Assert.Equal("", Page<CodingRuleListPageUIController>("CodingRuleListPage").GetCoding(-1));
		}

		[Fact]
		public void FormWithoutMasterEntityIsAnError()
		{
			CodingException error = Assert.Throws<CodingException>(() => Page<CodingRuleEditPageUIController>("CodingRuleEditPage").GetEntityName("Demo.Sales.DraftForm"));

			Assert.Equal("Coding000001", error.ErrorCode);
		}

		[Fact]
		public void TreePathWalksLinkPropertiesToTheLastEntity()
		{
			// The path has spaces around it, so the lookup is expected to trim them before walking
			// Customer then Address.
			List<TreeNodeInfo> nodes = Page<EntityTreeLookupPageUIController>("EntityTreeLookupPage").GetChildrenNodes("Demo.Sales.Order", " Customer.Address ");

			// Assert.Equal compares the sequences element by element, so the order City then
			// Country is part of the rule.
			Assert.Equal(new[] { "Customer.Address.City|True", "Customer.Address.Country|False" }, nodes.Select(node => node.ID + "|" + node.IsLeaf));
		}

		[Fact]
		public void DateFormatValueOfAndParserDiffer()
		{
			// Assert.Same checks identity: ValueOf is expected to match the item whose value is
			// "yyyyMMdd", while Parser gives the item of that name.
			Assert.Same(DateFormat.yyyynMMndd, DateFormat.ValueOf("yyyyMMdd"));
			Assert.Same(DateFormat.yyyyMMdd, DateFormat.Parser("yyyyMMdd"));
		}
	}
}
