// Stand-in for Castle.ActiveRecord (not served on any registry here): the mapping and validation
// attributes that DepositWiz's model uses. ActiveRecordStarter turns them into NHibernate mappings.
using System;

namespace Castle.ActiveRecord
{
    /// <summary>Marks a persistent class and names its table.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ActiveRecordAttribute : Attribute
    {
        public ActiveRecordAttribute(string table) { Table = table; }
        public string Table { get; private set; }
    }

    /// <summary>The identity column; the database generates the value.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class PrimaryKeyAttribute : Attribute { }

    /// <summary>A plain column named as the member (or Column when set).</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class PropertyAttribute : Attribute
    {
        public string Column { get; set; }
    }

    /// <summary>A value object whose [Property] members are stored in the owner's table.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class NestedAttribute : Attribute
    {
        public NestedAttribute(string columnPrefix) { ColumnPrefix = columnPrefix; }
        public string ColumnPrefix { get; private set; }
    }

    /// <summary>A one-to-many list of MapType, joined on ColumnKey; children are saved and deleted with the owner.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class HasManyAttribute : Attribute
    {
        public HasManyAttribute(Type mapType) { MapType = mapType; }
        public Type MapType { get; private set; }
        public string ColumnKey { get; set; }
        public bool Inverse { get; set; }
    }

    /// <summary>A many-to-one reference stored in Column.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class BelongsToAttribute : Attribute
    {
        public BelongsToAttribute(string column) { Column = column; }
        public string Column { get; private set; }
    }

    /// <summary>Validation rule: the string member may not be null or empty.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ValidateNonEmptyAttribute : Attribute
    {
        public ValidateNonEmptyAttribute(string errorMessage) { ErrorMessage = errorMessage; }
        public string ErrorMessage { get; private set; }
    }
}
