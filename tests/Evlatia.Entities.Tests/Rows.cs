using System;
using System.Data;

namespace Evlatia.Entities.Tests
{
	/// <summary>
	/// Builds the result of a query, its columns typed as MariaDB returns them: a column takes the
	/// type of its first value that is not NULL.
	/// </summary>
	internal static class Rows
	{
		public static readonly object Null = DBNull.Value;

		public static object[] Row(params object[] values)
		{
			return values;
		}

		public static DataTable Table(string columns, params object[][] rows)
		{
			DataTable table = new DataTable();
			string[] names = columns.Split(' ');
			for (int i = 0; i < names.Length; i++)
			{
				object[] typed = Array.Find(rows, row => row[i] != Null);
				table.Columns.Add(names[i], typed == null ? typeof(string) : typed[i].GetType());
			}
			foreach (object[] row in rows)
				table.Rows.Add(row);
			return table;
		}

		public static IDataReader Reader(string columns, params object[][] rows)
		{
			return Table(columns, rows).CreateDataReader();
		}
	}
}
