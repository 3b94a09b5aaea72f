/*
 * Holds the coding service's error codes as string constants, each a six-digit number, a '$'
 * separator, then a symbolic name.
 */
namespace VALRELIO.Services.Coding.Biz
{
    /// <summary>
    /// 编码服务错误代码
    /// </summary>
    public static class CodingErrorCode
    {
        /// <summary>
        /// The numbers run from 000001 to 000007 with no repeats.
        /// </summary>
        public const string CAN_FIND_MAIN_ENTITY = "000001$CAN_FIND_MAIN_ENTITY";
        public const string CAN_FIND_ASSEMBLY = "000002$CAN_FIND_ASSEMBLY";
        public const string CAN_FIND_CODING_RULE = "000003$CAN_FIND_CODING_RULE";
        public const string CREATE_RULE_PARAMS_NULL = "000004$CREATE_RULE_PARAMS_NULL";
        public const string LOGIN_NO_DEPT = "000005$LOGIN_NO_DEPT";
        /// <summary>
        /// The text after '$' is ExpressionInvalid, without the underscore used in the constant's
        /// own name.
        /// </summary>
        public const string Expression_Invalid = "000006$ExpressionInvalid";
        public const string CODING_REPEAT = "000007$CODING_REPEAT";
    }
}
