/*
 * Tests each coding page and service the way the platform wires them. Controllers come from
 * DirectRouter by page name through Platform.Page, and services come from ServiceFactory by
 * interface. Rows are stored through DirectRouter.SaveRow or Platform.SaveRule. All tests share
 * the metadata that Platform loads once, and they share whatever the services store, so the tree
 * tests save into separate catalog entity names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using VALRELIO.Runtime.Biz.Query;
using VALRELIO.Runtime.Biz.Service;
using VALRELIO.Runtime.UI.ExtJS;
using VALRELIO.Runtime.WebUI.Controllers;
using VALRELIO.Runtime.WebUI.Direct;
using VALRELIO.Services.Coding.Biz;
using VALRELIO.Services.Coding.Controllers;
using VALRELIO.Services.Coding.Entities;
using VALRELIO.Services.Coding.Services;
using Xunit;
using static VALRELIO.Services.Coding.Tests.Platform;

namespace VALRELIO.Services.Coding.Tests
{
	/// <summary>
	/// 每个作业一个测试，按平台连接模块的方式调用。
	/// </summary>
	public class JobTests
	{
		[Fact]
		public void EditPageGivesTheFormsMasterEntity()
		{
			// The form name Demo.Sales.OrderForm is expected to resolve, through the loaded
			// metadata, to its master entity Demo.Sales.Order.
			Assert.Equal("Demo.Sales.Order", Page<CodingRuleEditPageUIController>("CodingRuleEditPage").GetEntityName("Demo.Sales.OrderForm"));
		}

		[Fact]
		public void EditPagePreviewsSectionsInSectionNumOrder()
		{
			// The sections are passed out of order: sequence 2 comes before fixed 1. Sorting by
			// SectionNum puts "AB" and its "-" separator first, then 7 padded left with "0" to
			// length 3 gives "007", so the result is "AB-007".
			Assert.Equal("AB-007", Preview("edit", Sequence(2, 7, 3, "0", PlaceholderType.left), Fixed(1, "AB", "-")));
		}

		[Fact]
		public void ListPagePreviewsASavedRule()
		{
			// The list page takes a rule ID, so Preview saves the sections first. "R" with "-" is
			// followed by 12 padded left to 4 digits, giving "R-0012".
			Assert.Equal("R-0012", Preview("list", Fixed(1, "R", "-"), Sequence(2, 12, 4, "0", PlaceholderType.left)));
		}

		[Fact]
		public void EntityListLookupSplitsEveryEntityNameInOnePager()
		{
			ExtJsPager pager = (ExtJsPager)Page<EntityListLookupPageUIController>("EntityListLookupPage").GetEntities();

			// The metadata holds 4 entities. Country, the last row, splits into the full name, the
			// part after the last dot, and the namespace before it.
			Assert.Equal(4, pager.Total);
			VALRELIOEntityInfo country = pager.Rows.Cast<VALRELIOEntityInfo>().Last();
			Assert.Equal(("Demo.Common.Country", "Country", "Demo.Common"), (country.EntityFullName, country.EntityName, country.EntityNamespace));
		}

		[Fact]
		public void EntityTreeLookupListsTheEntitysProperties()
		{
			// An empty second argument asks for the entity's top-level properties.
			List<TreeNodeInfo> nodes = Page<EntityTreeLookupPageUIController>("EntityTreeLookupPage").GetChildrenNodes("Demo.Sales.Order", "");

			// Name joins the property name with its caption in parentheses, and ID is the property
			// name. OrderNo is a leaf, Customer is not.
			Assert.Equal(new[] { "OrderNo(单号)|OrderNo|True", "Customer(客户)|Customer|False" }, nodes.Select(node => node.Name + "|" + node.ID + "|" + node.IsLeaf));
			// Code carries the caption and FullCode carries the property's type name.
			Assert.Equal(("单号", "String"), (nodes[0].Code, nodes[0].FullCode));
		}

		[Fact]
		public void ModuleTreeLookupGivesEveryRow()
		{
			// Each tree test saves into its own catalog entity, so the other test's rows don't mix
			// in.
			SaveCatalog("Demo.LeafCatalog");

			IList rows = Page<ModuleTreeLookupPageUIController>("ModuleTreeLookupPage").GetLeafTreeData("Demo.LeafCatalog");

			// Both rows come back in the order SaveCatalog stored them.
			Assert.Equal(new object[] { "Root", "Leaf" }, rows.Cast<Runtime.DataObject.Entity.BaseEntity>().Select(row => row.Get("Name")));
		}

		[Fact]
		public void NonLeafModuleTreeLookupGivesOnlyRowsThatAreNotLeaves()
		{
			SaveCatalog("Demo.NoLeafCatalog");

			IList rows = Page<ModuleTreeNLLookupPageUIController>("ModuleTreeNLLookupPage").GetNoLeafTreeData("Demo.NoLeafCatalog");

			// Only the row saved with IsLeaf false remains.
			Assert.Equal(new object[] { "Root" }, rows.Cast<Runtime.DataObject.Entity.BaseEntity>().Select(row => row.Get("Name")));
		}

		[Fact]
		public void EntityServicesFoundByTheirInterfacesShareWhatTheyStore()
		{
			((SectionService)ServiceFactory.GetService<ISectionService>()).Save(new Section { SectionId = 31, FixValue = "S" });
			((SequenceInstanceService)ServiceFactory.GetService<ISequenceInstanceService>()).Save(new SequenceInstance { InstanceId = 32, NextValue = 5 });
			// The asserts below call GetService again, so they pass only if saves made through one
			// returned service are visible to later lookups.
			long ruleId = SaveRule(Fixed(1, "X"));

			Assert.Equal("S", ServiceFactory.GetService<ISectionService>().GetEntity(31).FixValue);
			Assert.Equal(5, ServiceFactory.GetService<ISequenceInstanceService>().GetEntity(32).NextValue);
			Assert.Equal("X", ServiceFactory.GetService<ICodingRuleService>().GetEntity(ruleId).Sections.Single().FixValue);
		}

		[Fact]
		public void PagesLoadTheirDataItems()
		{
			long ruleId = SaveRule();
			Criteria criteria = new Criteria();
			// Filters on the rule just saved, so exactly one row should match.
			criteria.SetFilter(Filter.Equal(CodingRule.P_CodingRuleId, ruleId, null));

			IList rules = Page<PageUIController>("CodingRuleEditPage").LoadDataItem("CodingRule", criteria);

			Assert.Equal(ruleId, rules.Cast<CodingRule>().Single().CodingRuleId);
			// EntityListLookupPage knows VALRELIOEntity but loads no rows for it. SectionEditPage
			// has no CodingRule data item and throws KeyNotFoundException.
			Assert.Empty(Page<PageUIController>("EntityListLookupPage").LoadDataItem("VALRELIOEntity", new Criteria()));
			Assert.Throws<KeyNotFoundException>(() => Page<PageUIController>("SectionEditPage").LoadDataItem("CodingRule", new Criteria()));
		}

		[Fact]
		public void EnumsConvertByValueAndParseByName()
		{
			// Item lists are compared in order, not as sets.
			Assert.Equal(new[] { ApplyMode.Biz, ApplyMode.Module }, ApplyMode.GetEnumItems());
			Assert.Equal(new[] { ClearType.day, ClearType.month, ClearType.year }, ClearType.GetEnumItems());
			Assert.Equal(10, DateFormat.GetEnumItems().Length);
			Assert.Equal(new[] { PlaceholderType.left, PlaceholderType.right }, PlaceholderType.GetEnumItems());
			Assert.Equal(6, SectionType.GetEnumItems().Length);
			Assert.Equal(new[] { SequenceType.lowercase, SequenceType.uppercase, SequenceType.financecase }, SequenceType.GetEnumItems());
			Assert.Equal(new[] { SystemValue.userid, SystemValue.deptid }, SystemValue.GetEnumItems());

			// Parsing by name returns the very same instance, whether by cast, Parser or ValueOf.
			Assert.Same(ApplyMode.Module, (ApplyMode)"Module");
			Assert.Same(ClearType.month, ClearType.Parser("month"));
			Assert.Same(PlaceholderType.right, PlaceholderType.ValueOf("right"));
			Assert.Same(SectionType.expression, (SectionType)"expression");
			Assert.Same(SequenceType.financecase, SequenceType.Parser("financecase"));
			Assert.Same(SystemValue.deptid, SystemValue.ValueOf("deptid"));
			// Casting DateFormat to string yields its value, not its name.
			Assert.Equal("dd-MMM-yy", (string)DateFormat.ddMMMyy);
			// An unknown name yields null rather than throwing.
			Assert.Null(SectionType.ValueOf("unknown"));
		}

		[Fact]
		public void CodingErrorCarriesItsMessage()
		{
			// An unknown form raises CodingException carrying both a fixed message and an error
			// code.
			CodingException error = Assert.Throws<CodingException>(() => Page<CodingRuleEditPageUIController>("CodingRuleEditPage").GetEntityName("Demo.Sales.NoSuchForm"));

			Assert.Equal("找不到单据对应的数据实体！", error.Message);
			Assert.Equal("Coding000002", error.ErrorCode);
		}

		private static void SaveCatalog(string entityName)
		{
			// Root is saved before Leaf, which fixes the row order the tree tests assert.
			DirectRouter.SaveRow(entityName, new JsonObject { ["Name"] = "Root", ["IsLeaf"] = false });
			DirectRouter.SaveRow(entityName, new JsonObject { ["Name"] = "Leaf", ["IsLeaf"] = true });
		}
	}
}
