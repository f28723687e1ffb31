namespace Norrator.Naming
{
    /// <summary>
    /// Names and values of FreeText variables.
    /// </summary>
    public class Variable
    {
        /// <summary>
        /// The text shown on the variable button.
        /// </summary>
        public const string ButtonText = @"VAR";

        /// <summary>
        /// The start sign of a variable.
        /// </summary>
        public const string StartSign = @"%";

        /// <summary>
        /// The end sign of a variable.
        /// </summary>
        public const string EndSign = @"%";

        /// <summary>
        /// The start sign of an expression.
        /// </summary>
        public const string StartExpression = @"(";

        /// <summary>
        /// The end sign of an expression.
        /// </summary>
        public const string EndExpression = @")";

        /// <summary>
        /// The value separator in an expression.
        /// </summary>
        public const string ExpressionSeparator = @";";

        /// <summary>
        /// The value range in an expression.
        /// </summary>
        public const string ExpressionRange = @"-";

        /// <summary>
        /// The value search delimiter in an expression.
        /// </summary>
        public const string ExpressionSearchDelimiter = @"'";

        /// <summary>
        /// The value search separator in an expression.
        /// </summary>
        public const string ExpressionSearchSeparator = @",";
    }
}
