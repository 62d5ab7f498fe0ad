// Stand-in for the Janus GridEX filter condition: a test of one column's values, joined (all must
// hold) with the conditions added to it; a table shows only the rows its condition passes.
using System;
using System.Collections.ObjectModel;
using System.Globalization;

namespace Janus.Windows.GridEX
{
    /// <summary>
    /// A condition the rows of a table must meet: a comparison of one column's value, and all the
    /// conditions added to it.
    /// </summary>
    public class GridEXFilterCondition
    {
        /// <summary>Creates a condition that holds for every row until conditions are added.</summary>
        public GridEXFilterCondition()
        {
            Conditions = new GridEXFilterConditionCollection();
        }

        /// <summary>Creates a comparison of a column's value with a value.</summary>
        public GridEXFilterCondition(GridEXColumn column, ConditionOperator conditionOperator, object value1)
            : this(column, conditionOperator, value1, null) { }

        /// <summary>Creates a comparison of a column's value with one or two values (Between).</summary>
        public GridEXFilterCondition(GridEXColumn column, ConditionOperator conditionOperator, object value1, object value2)
            : this()
        {
            Column = column;
            ConditionOperator = conditionOperator;
            Value1 = value1;
            Value2 = value2;
        }

        /// <summary>The column compared, or null for a condition made only of other conditions.</summary>
        public GridEXColumn Column { get; set; }

        /// <summary>The comparison.</summary>
        public ConditionOperator ConditionOperator { get; set; }

        /// <summary>The value compared with.</summary>
        public object Value1 { get; set; }

        /// <summary>The upper bound for Between.</summary>
        public object Value2 { get; set; }

        /// <summary>The conditions that must hold too.</summary>
        public GridEXFilterConditionCollection Conditions { get; private set; }

        /// <summary>Adds a condition that must hold too.</summary>
        public void AddCondition(GridEXFilterCondition condition)
        {
            Conditions.Add(condition);
        }

        /// <summary>Tells whether a row meets the condition.</summary>
        internal bool Evaluate(GridEXRow row)
        {
            if (Column != null && !Matches(row.GetFieldValue(Column.Field), ConditionOperator, Value1, Value2))
                return false;
            foreach (GridEXFilterCondition condition in Conditions)
                if (!condition.Evaluate(row))
                    return false;
            return true;
        }

        /// <summary>Compares a value with one or two values.</summary>
        internal static bool Matches(object value, ConditionOperator conditionOperator, object value1, object value2)
        {
            if (value1 is DBNull)
                value1 = null;
            switch (conditionOperator)
            {
                case ConditionOperator.Contains:
                    return value != null && value1 != null &&
                           CultureInfo.CurrentCulture.CompareInfo.IndexOf(value.ToString(), value1.ToString(), CompareOptions.IgnoreCase) >= 0;
                case ConditionOperator.BeginsWith:
                    return value != null && value1 != null &&
                           value.ToString().StartsWith(value1.ToString(), true, CultureInfo.CurrentCulture);
                case ConditionOperator.Between:
                    return value != null && Compare(value, value1) >= 0 && Compare(value, value2) <= 0;
                default:
                    if (value == null || value1 == null)
                        return value == null && value1 == null;
                    return Compare(value, value1) == 0;
            }
        }

        /// <summary>Compares a value with another turned into the value's type.</summary>
        private static int Compare(object value, object other)
        {
            if (other == null)
                return 1;
            try
            {
                object converted = Convert.ChangeType(other, value.GetType(), CultureInfo.CurrentCulture);
                IComparable comparable = value as IComparable;
                if (comparable != null)
                    return comparable.CompareTo(converted);
                return value.Equals(converted) ? 0 : 1;
            }
            catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException)
            {
                return string.Compare(value.ToString(), other.ToString(), StringComparison.CurrentCultureIgnoreCase);
            }
        }
    }

    /// <summary>The conditions joined to a condition.</summary>
    public class GridEXFilterConditionCollection : Collection<GridEXFilterCondition>
    {
        /// <summary>Adds the conditions in order.</summary>
        public void AddRange(GridEXFilterCondition[] conditions)
        {
            foreach (GridEXFilterCondition condition in conditions)
                Add(condition);
        }
    }
}
