/*
 * Turns enum members into display text read from StringValue attributes, and builds binding lists
 * of text–value pairs. ConvertEnumForBinding walks every value of the given enum's type and pairs
 * GetStringValue's label with the member in an EnumerationValue.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Reflection;

namespace DepositWiz.Util
{
    public static class StringEnum
    {
        public static string GetStringValue(Enum value)
        {
            Type type = value.GetType();

            // Get fieldinfo for this type
            FieldInfo fieldInfo = type.GetField(value.ToString());

            // Get the stringvalue attributes
            StringValueAttribute[] attribs = fieldInfo.GetCustomAttributes(
                typeof(StringValueAttribute), false) as StringValueAttribute[];

            // Return the first if there was a match.
            if (attribs == null)
            {
                return value.ToString();
            }
            else if (attribs.Length > 0)
            {
                // Only the first attribute is used, e.g. TransactionType.MoneyOrder yields "Money
                // Order".
                return attribs[0].Value;
            }
            else
            {
                // A member without the attribute falls back to its own identifier.
                return value.ToString();
            }
        }

        public static List<EnumerationValue> ConvertEnumForBinding(Enum eval)
        {
            List<EnumerationValue> result = new List<EnumerationValue>();

            // Only the argument's type matters, not its value; Enum.GetValues orders the list by
            // underlying numeric value.
            foreach (Enum itrEnum in Enum.GetValues(eval.GetType()))
            {
                result.Add(new EnumerationValue(GetStringValue(itrEnum), itrEnum));
            }

            return result;
        }
    }

    [Serializable]
    public class EnumerationValue
    {
        private string displayText;
        private object value;

        public string DisplayText { get { return this.displayText; } }

        public object Value { get { return this.value; } }

        /// <summary>
        /// Converts the stored enum through IConvertible, e.g. TransactionType.Cash gives 4.
        /// </summary>
        public Int32 Int32Value { get { return Convert.ToInt32(this.value); } }

        public EnumerationValue(string dispalyText, object value)
        {
            displayText = dispalyText;
            this.value = value;
        }
    }

    /// <summary>
    /// Holds the label that GetStringValue returns for an enum field it is attached to.
    /// </summary>
    public class StringValueAttribute : System.Attribute
    {
        private string val;

        public StringValueAttribute(string val)
        {
            this.val = val;
        }

        public string Value { get { return this.val; } }
    }
}
