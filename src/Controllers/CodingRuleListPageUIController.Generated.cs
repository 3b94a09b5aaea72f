/*
 * Backs the coding-rule management page. GetCoding loads a saved rule by its ID through
 * ICodingRuleService. It then renders the same section-by-section preview as the edit page,
 * ordered by SectionNum. It returns an empty string when no rule has that ID. Sequence sections
 * pass through ConvertDigit and DealPlaceholder. DataItems names the query and module-tree data
 * items the page uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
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
using VALRELIO.Services.Common;
using VALRELIO.Runtime.Metadata.Model.View;
using VALRELIO.Runtime.Metadata;
using VALRELIO.Runtime.Metadata.Model;
using VALRELIO.Runtime.Biz;


namespace VALRELIO.Services.Coding.Controllers
{
    /// <summary>
    /// 编码规则管理的页面控制器。
    /// </summary>
    [Business("VALRELIO.Services.Coding.CodingRuleListPage", VALRELIO.Runtime.Core.Loaders.MetadataRuntimeType.BusinessUIController)]
    [Generated]
    [Version("1.0.0.0")]
    public partial class CodingRuleListPageUIController : PageUIController
    {
        /// <summary>
        /// 获取编码规则，前台菜单显示使用
        /// </summary>
        /// <param name="ruleID"></param>
        /// <returns></returns>
        [UIAction]
        public string GetCoding(long ruleID)
        {
            StringBuilder sb = new StringBuilder();
            var ruleService = ServiceFactory.GetService<ICodingRuleService>();
            // The rule and its Sections collection come from the service. The menu preview
            // therefore reflects the stored rule, not any unsaved edits.
            var target = ruleService.GetEntity(ruleID);
            // An unknown ID is not an error: the loop is skipped and the empty builder yields "".
            if (target != null)
            {
                // OrderBy is stable, so sections sharing a SectionNum keep their stored order.
                var sections = from section in target.Sections orderby section.SectionNum select section;
                foreach (Section section in sections)
                {
                    if (section.SectionType == SectionType.attribute)
                    {
                        // An attribute path is shown in parentheses, for example (Code), and is
                        // not resolved against any record.
                        sb.Append("(" + section.AttributeFullPath + ")");
                    }
                    else if (section.SectionType == SectionType.sequence)
                    {
                        if (!string.IsNullOrEmpty(section.SequenceAttributeFullPath))
                        {
                            // An attribute linked to the sequence is shown in angle brackets,
                            // directly before the number.
                            sb.Append("<" + section.SequenceAttributeFullPath + ">");

                        }
                        // The number shown is the section's MinValue, padded as configured. For
                        // example, 12 with Length 5, placeholder "0" and left padding gives 00012.
                        sb.Append(GetSequenceCoding(section.MinValue, section.SequenceType, section.Length, section.Placeholder, section.PlaceholderType));
                    }
                    else if (section.SectionType == SectionType.fixvalue)
                    {
                        sb.Append(section.FixValue);
                    }
                    else if (section.SectionType == SectionType.systemdate)
                    {
                        // The date comes from DateTime.Now, so the rendered text changes with the
                        // day the menu is opened.
                        sb.Append(DateTime.Now.ToString(section.DateFormat.Value));
                    }
                    else if (section.SectionType == SectionType.systemvalue)
                    {
                        // Only the system value's name is shown, in parentheses. Its actual value
                        // is not read.
                        sb.Append("(" + section.SystemValue.Name + ")");
                    }
                    else if (section.SectionType == SectionType.expression)
                    {
                        // The expression text is inserted unevaluated, in parentheses.
                        sb.Append("(" + section.Expression + ")");
                    }
                    // The separator follows every section, including the last one. A null
                    // separator appends nothing.
                    sb.Append(section.Separator);
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// 获取流水号
        /// </summary>
        /// <returns></returns>
        private string GetSequenceCoding(long value, SequenceType sequenceType, int length, string placeholder, PlaceholderType placeholderType)
        {

            // The result is the converted digits, padded by DealPlaceholder.
            StringBuilder digitSb = ConvertDigit(value, sequenceType);
            return DealPlaceholder(digitSb, length, placeholder, placeholderType);
        }
        /// <summary>
        /// 把数字转换成汉字
        /// </summary>
        /// <param name="value"></param>
        /// <param name="sequenceType"></param>
        /// <returns></returns>
        private StringBuilder ConvertDigit(long value, SequenceType sequenceType)
        {
            StringBuilder sb = new StringBuilder();
            // Lowercase returns plain Arabic digits. Every other SequenceType maps each digit to a
            // Chinese numeral, using the financial forms only for financecase.
            if (sequenceType == SequenceType.lowercase)
            {
                sb = new StringBuilder(value.ToString());
            }
            else
            {
                bool finance = sequenceType == SequenceType.financecase;
                char[] casechars = { '零', '一', '二', '三', '四', '五', '六', '七', '八', '九' };//零,一,二,三,四,五,六,七,八,九
                char[] casefinancechars = { '零', '壹', '贰', '叁', '肆', '伍', '陆', '柒', '捌', '玖' };//零,壹,贰,叁,肆,伍,陆,柒,捌,玖
                // Each character minus '0' indexes the numeral table, so every character is
                // expected to be a digit from 0 to 9.
                char[] numberList = value.ToString().ToCharArray();
                char[] targetList = finance ? casefinancechars : casechars;
                for (int i = 0; i < numberList.Length; i++)
                {
                    sb.Append(targetList[numberList[i] - 48]);//48代表0
                }
            }
            return sb;
        }
        /// <summary>
        /// 处理占位符
        /// </summary>
        /// <param name="sb"></param>
        /// <param name="length"></param>
        /// <param name="placeholder"></param>
        /// <param name="placeholderType"></param>
        /// <returns></returns>
        private string DealPlaceholder(StringBuilder sb, int length, string placeholder, PlaceholderType placeholderType)
        {
            // The text is left unchanged unless it is shorter than length and the placeholder is a
            // single character. Text is never truncated.
            if (sb.Length < length && placeholder != null && placeholder.Length == 1)
            {
                if (placeholderType == PlaceholderType.right)
                {
                    // For example, "7" with length 3 and placeholder "0" becomes 700.
                    sb.Append(placeholder[0], length - sb.Length);
                }
                else if (placeholderType == PlaceholderType.left)
                {
                    // The count length minus sb.Length is evaluated before the insert, so "7" with
                    // length 3 becomes 007.
                    sb.Insert(0, placeholder[0].ToString(), length - sb.Length);
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// 所要获取的子页面引用的数据项。
        /// </summary>
        protected override Dictionary<string, string> DataItems
        {
            get
            {
                // Maps two data-item keys to their metadata names. A new dictionary is built on
                // each read.
                return new Dictionary<string, string>
                {
                    {"CodingRuleQuery", "VALRELIO.Services.Coding.CodingRuleQuery"},{"ModuleTree", "VALRELIO.Services.Common.ModuleTree"}
                }
                ;
            }
        }
    }
}
