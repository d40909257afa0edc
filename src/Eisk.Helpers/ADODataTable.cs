/*
 * Converts a DataTable into an in-memory ADO Recordset. Each column becomes a field typed by
 * TranslateType, then the empty recordset is opened. Every row is then appended and copied field
 * by field, leaving the cursor on the first record. Fields must be defined before Open, which
 * fixes that order.
 */
using System;
using System.Data;
using System.Reflection;

namespace Eisk.Helpers
{
    public static class ADODataTable
    {
        /// <summary>
        /// DataTable 轉成 ADO Recordset (供 Spread 的 DataSource 使用)
        /// </summary>
        public static ADODB.Recordset ConvertToRecordset(DataTable inTable)
        {
            ADODB.Recordset result = new ADODB.Recordset();
            result.CursorLocation = ADODB.CursorLocationEnum.adUseClient;

            ADODB.Fields resultFields = result.Fields;
            foreach (DataColumn inColumn in inTable.Columns)
            {
                // MaxLength is -1 for unlimited columns; nullable columns get adFldIsNullable so
                // DBNull values can be stored.
                resultFields.Append(inColumn.ColumnName, TranslateType(inColumn.DataType), inColumn.MaxLength,
                    inColumn.AllowDBNull ? ADODB.FieldAttributeEnum.adFldIsNullable : ADODB.FieldAttributeEnum.adFldUnspecified, null);
            }

            // Missing.Value for source and connection opens the recordset over the appended fields
            // alone.
            result.Open(Missing.Value, Missing.Value, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            foreach (DataRow dr in inTable.Rows)
            {
                // AddNew makes the new record current, so the field assignments below fill it.
                result.AddNew(Missing.Value, Missing.Value);
                for (int columnIndex = 0; columnIndex < inTable.Columns.Count; columnIndex++)
                {
                    resultFields[columnIndex].Value = dr[columnIndex];
                }
            }
            // MoveFirst on an empty recordset raises an error, so it runs only when rows exist.
            if (inTable.Rows.Count > 0)
            {
                result.MoveFirst();
            }
            return result;
        }

        private static ADODB.DataTypeEnum TranslateType(Type columnType)
        {
            switch (Type.GetTypeCode(columnType))
            {
                case TypeCode.Boolean: return ADODB.DataTypeEnum.adBoolean;
                case TypeCode.Byte: return ADODB.DataTypeEnum.adUnsignedTinyInt;
                case TypeCode.Int16: return ADODB.DataTypeEnum.adSmallInt;
                case TypeCode.Int32: return ADODB.DataTypeEnum.adInteger;
                case TypeCode.Int64: return ADODB.DataTypeEnum.adBigInt;
                case TypeCode.Single: return ADODB.DataTypeEnum.adSingle;
                case TypeCode.Double: return ADODB.DataTypeEnum.adDouble;
                case TypeCode.Decimal: return ADODB.DataTypeEnum.adCurrency;
                case TypeCode.DateTime: return ADODB.DataTypeEnum.adDate;
                case TypeCode.String: return ADODB.DataTypeEnum.adVarWChar;
                // Char, Object and other type codes fall back to adVariant.
                default: return ADODB.DataTypeEnum.adVariant;
            }
        }
    }
}
