/*
 * Backs the coding-rule edit page. One UI action resolves a bill form's full code to the target
 * entity name of its master entity. Another builds a preview string for an unsaved rule from the
 * sections the client sends. The preview walks the sections in SectionNum order and turns each
 * into text according to its type. Sequence sections are built through ConvertDigit and then
 * DealPlaceholder. DataItems names the CodingRule data item the page loads.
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
using VALRELIO.Runtime.Metadata.Model.BizForm;
using VALRELIO.Runtime.DataObject;
using VALRELIO.Runtime.Metadata;
using VALRELIO.Runtime.Metadata.Model.View;
using VALRELIO.Runtime.Metadata.Model;


namespace VALRELIO.Services.Coding.Controllers
{
    /// <summary>
    /// 编码规则编辑的页面控制器。
    /// </summary>
    [Business("VALRELIO.Services.Coding.CodingRuleEditPage", VALRELIO.Runtime.Core.Loaders.MetadataRuntimeType.BusinessUIController)]
    [Generated]
    [Version("1.0.0.0")]
    public partial class CodingRuleEditPageUIController : PageUIController
    {
        /// <summary>
        /// 获取实体名称
        /// </summary>
        /// <param name="fullCode"></param>
        /// <returns></returns>
        [UIAction]
        public string GetEntityName(string fullCode)
        {
            string entityName = string.Empty;
            // A missing form throws CAN_FIND_ASSEMBLY, and a master entity that is not a
            // BizEntityInfo throws CAN_FIND_MAIN_ENTITY. The method therefore returns only a
            // target entity name that was found, never the initial empty string.
            IBizFormInfo bizform = MetadataHelper.GetEngine().TryGetObject<IBizFormInfo>(fullCode);
            if (bizform != null)
            {
                BizEntityInfo bizEntity = bizform.MasterEntity as BizEntityInfo;
                if (bizEntity == null)
                {
                    throw new CodingException(CodingErrorCode.CAN_FIND_MAIN_ENTITY);//找不到主实体！
                }
                entityName = bizEntity.TargetEntityName;
            }
            else
            {
                throw new CodingException(CodingErrorCode.CAN_FIND_ASSEMBLY);//找不到单据对应的数据实体！
            }
            return entityName;
        }

        /// <summary>
        /// 获取编码
        /// </summary>
        /// <param name="oriSections"></param>
        /// <returns></returns>
        [UIAction]
        public string GetCoding(List<Section> oriSections)
        {
            StringBuilder sb = new StringBuilder();
            // LINQ OrderBy is stable, so sections with equal SectionNum keep the order they had in
            // the list. A null list throws when the foreach enumerates it.
            var sections = from section in oriSections orderby section.SectionNum select section;
            foreach (Section section in sections)
            {
                if (section.SectionType == SectionType.attribute)
                {
                    // An attribute section is not resolved. It is shown as its path in
                    // parentheses, so a path of Code renders as (Code).
                    sb.Append("(" + section.AttributeFullPath + ")");
                }
                else if (section.SectionType == SectionType.sequence)
                {
                    // A sequence section may be tied to an attribute path, which is shown in angle
                    // brackets just before the sample number.
                    if (!string.IsNullOrEmpty(section.SequenceAttributeFullPath))
                    {
                        sb.Append("<" + section.SequenceAttributeFullPath + ">");
                    }
                    // The sample number is MinValue formatted for display. For example, MinValue
                    // 7, lowercase, Length 4, placeholder "0" and left padding give 0007.
                    sb.Append(GetSequenceCoding(section.MinValue, section.SequenceType, section.Length, section.Placeholder, section.PlaceholderType));
                }
                else if (section.SectionType == SectionType.fixvalue)
                {
                    sb.Append(section.FixValue);
                }
                else if (section.SectionType == SectionType.systemdate)
                {
                    // This uses the current server clock, so the preview shows the date of the
                    // call in the format string held by DateFormat.Value. A DateFormat with no
                    // value set would throw here.
                    sb.Append(DateTime.Now.ToString(section.DateFormat.Value));
                }
                else if (section.SectionType == SectionType.systemvalue)
                {
                    // A system value is not looked up. Only its name is shown, in parentheses.
                    sb.Append("(" + section.SystemValue.Name + ")");
                }
                else if (section.SectionType == SectionType.expression)
                {
                    // The expression text is shown as written, in parentheses, without being
                    // evaluated.
                    sb.Append("(" + section.Expression + ")");
                }
                // The separator is appended after every section, including the last one and any
                // section whose type matched no branch above. Appending a null separator adds
                // nothing.
                sb.Append(section.Separator);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 获取流水号
        /// </summary>
        /// <returns></returns>
        private string GetSequenceCoding(long value, SequenceType sequenceType, int length, string placeholder, PlaceholderType placeholderType)
        {
            // First converts the number to digit characters, then pads them to the configured
            // length.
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
            // Lowercase keeps Arabic digits. Any other SequenceType maps each digit to a Chinese
            // numeral, using the financial set only for financecase. For example, 305 gives 三零五,
            // or 叁零伍 for financecase.
            if (sequenceType == SequenceType.lowercase)
            {
                sb = new StringBuilder(value.ToString());
            }
            else
            {
                bool finance = sequenceType == SequenceType.financecase;
                char[] casechars = { '零', '一', '二', '三', '四', '五', '六', '七', '八', '九' };//零,一,二,三,四,五,六,七,八,九
                char[] casefinancechars = { '零', '壹', '贰', '叁', '肆', '伍', '陆', '柒', '捌', '玖' };//零,壹,贰,叁,肆,伍,陆,柒,捌,玖
                // Each digit character minus '0' gives an index from 0 to 9 into the numeral
                // table. This lookup assumes every character of value.ToString() is a digit.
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
            // Padding happens only when the text is shorter than length and the placeholder is
            // exactly one character. Otherwise the text is returned unchanged, and longer text is
            // never cut.
            if (sb.Length < length && placeholder != null && placeholder.Length == 1)
            {
                if (placeholderType == PlaceholderType.right)
                {
                    // Right padding example: "42" with length 5 and placeholder "0" becomes 42000.
                    sb.Append(placeholder[0], length - sb.Length);
                }
                else if (placeholderType == PlaceholderType.left)
                {
                    // Insert repeats the string count times, and the count is computed before
                    // inserting. So "42" with length 5 becomes 00042.
                    sb.Insert(0, placeholder[0].ToString(), length - sb.Length);
                }
            }
            // A PlaceholderType other than left or right leaves the digits unpadded.
            return sb.ToString();
        }
        /// <summary>
        /// 所要获取的子页面引用的数据项。
        /// </summary>
        protected override Dictionary<string, string> DataItems
        {
            get
            {
                // A new dictionary is built on every get, so a caller that changes the result does
                // not affect later reads.
                return new Dictionary<string, string>
                {
                    {"CodingRule", "VALRELIO.Services.Coding.CodingRule"}
                }
                ;
            }
        }
    }
}
