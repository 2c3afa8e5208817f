using System;
using System.Collections.Generic;
using Microsoft.SqlServer.Management.Smo;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager.BusinessEntities
{
    // What XMLFileProcessor reads from a module package's "Create Table.xml" and "Update Table.xml".

    /// <summary>
    /// One column of a table to create or alter.
    /// </summary>
    public class TableSchema
    {
        public string ColumnName { get; set; }
        public string ColumnType { get; set; }
        public bool AllowDBNull { get; set; }
        public int ColumnSize { get; set; }
    }

    public class ForeignKeyConstraint
    {
        public string PrimaryKeyTable { get; set; }
        public string PrimaryKeyColumn { get; set; }
        public string ForeignKeyTable { get; set; }
        public string ForeignKeyColumn { get; set; }
    }

    /// <summary>
    /// A column's default: Name is the column, Value the default expression.
    /// </summary>
    public class DefaultKeyConstraint
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class ProcParameter
    {
        public string ParameterName { get; set; }
        public string ParameterType { get; set; }
        public int ParameterSize { get; set; }
        public bool IsOutputParameter { get; set; }
    }

    public class StoredProcSchema
    {
        public StoredProcSchema()
        {
            Parameters = new List<ProcParameter>();
        }

        public List<ProcParameter> Parameters { get; set; }
        public string BodyText { get; set; }
    }

    public class FunctionSchema
    {
        public FunctionSchema()
        {
            Parameters = new List<ProcParameter>();
        }

        /// <summary>
        /// The package's function type: Scalar, Table or Inline.
        /// </summary>
        public string FunctionType { get; set; }
        public string FunctionReturnDataType { get; set; }
        public int FunctionReturnDataTypeSize { get; set; }
        public List<ProcParameter> Parameters { get; set; }
        public string BodyText { get; set; }

        /// <summary>
        /// FunctionType as SMO names it; an unknown type counts as scalar.
        /// </summary>
        public UserDefinedFunctionType FunctionUserDefinedype
        {
            get
            {
                UserDefinedFunctionType type;
                return Enum.TryParse(FunctionType, true, out type) ? type : UserDefinedFunctionType.Scalar;
            }
        }
    }

    /// <summary>
    /// How a value is written into SQL: numbers as they are, text quoted, expressions as they are.
    /// </summary>
    public enum ColumnValueDataType
    {
        Numeric,
        Text,
        Expression
    }

    public class ColumnInfo
    {
        private static readonly string[] NumericTypes = { "int", "bigint", "smallint", "tinyint", "decimal", "numeric", "float", "real", "money", "bit", "numeric" };

        public string ColumnName { get; set; }
        public string ColumnValue { get; set; }

        /// <summary>
        /// The Type attribute of the value in the package: a SQL type name, or Expression.
        /// </summary>
        public string ColumnValueTypeString { get; set; }

        public ColumnValueDataType ColumnValueType
        {
            get
            {
                string type = (ColumnValueTypeString ?? "").Trim().ToLowerInvariant();
                if (type == "expression")
                    return ColumnValueDataType.Expression;
                return Array.IndexOf(NumericTypes, type) >= 0 ? ColumnValueDataType.Numeric : ColumnValueDataType.Text;
            }
        }
    }

    public class RowInfo
    {
        public RowInfo()
        {
            RowData = new List<ColumnInfo>();
        }

        public List<ColumnInfo> RowData { get; set; }
    }

    public class UpdateStatement
    {
        public UpdateStatement()
        {
            SetStatementValue = new List<ColumnInfo>();
            WhereStatementValue = new List<ColumnInfo>();
        }

        public List<ColumnInfo> SetStatementValue { get; set; }
        public List<ColumnInfo> WhereStatementValue { get; set; }
    }
}
