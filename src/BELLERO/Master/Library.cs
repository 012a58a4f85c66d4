using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;

namespace BELLERO.Master
{
	/// <summary>
	/// Library の概要の説明です。
	/// </summary>
	public class Library
	{
		public Library()
		{
		}
		/// <summary>
		/// Trims trailing whitespace from every string column of a DataTable, then optionally
		/// accepts changes. A first pass counts the string columns so the index array can be sized,
		/// and a second pass fills it. Rows then visit only those columns; a table with none skips
		/// straight to AcceptChanges.
		/// </summary>
		public static void Trim(DataTable datatable,bool bAcceptChanges){
			int i = 0;
			foreach(DataColumn column in datatable.Columns){
				if(column.DataType == typeof(string))i++;
			}
			if(i>0){
				int[] nIndexs = new int[i];
				int n=0,j=0;
				for(;n<datatable.Columns.Count;n++){
					if(datatable.Columns[n].DataType == typeof(string)){	nIndexs[j]=n;j++;}
				}
				
				for(n=0;n<datatable.Rows.Count;n++){
					DataRow row = datatable.Rows[n];
					foreach(int index in nIndexs){
						object o = row[index];
						// Null and DBNull cells stay unchanged.
						if( (o != null) && (o!=DBNull.Value) ){
							row[index] = o.ToString().TrimEnd();
						}
					}
				}
			}
			// With true, the trimmed rows become Unchanged, so a later adapter Update will not
			// send the trims.
			if(bAcceptChanges)datatable.AcceptChanges();
		}
	}
}
