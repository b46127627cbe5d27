/*
 * Splits text into lines and each line at tabs, returning one string array per line, in order.
 */
using System.Collections;
using System.IO;
using System;

namespace MimeTec.Dragon.librarys {
	public class TableReader {
		#region 常量定义
		private const char SEPARATOR = '\t';
		#endregion
		private static TableReader instance;

		/// <summary>
		/// The first call creates the shared instance; later calls return that same one.
		/// </summary>
		public static TableReader getInstance() {
			if(instance == null) {
				instance = new TableReader();
			}
			return instance;
		}
		//把文本文件读成一个链表返回    
		public ArrayList processData(string d) {
			string l = null;
			ArrayList list = new ArrayList();
			char[] arrChar = { SEPARATOR };
			StringReader sr = new StringReader(d);
			try {
				while((l = sr.ReadLine()) != null) {
					string[] row;
					// None keeps empty fields, so "a\t\tb" yields three entries, the middle one
					// empty.
					row = l.Split(arrChar, StringSplitOptions.None);
					list.Add(row);
				}
			} catch(Exception e) {
				throw (e);
			} finally {
				sr.Close();
			}
			return (list);
		}
	}
}
