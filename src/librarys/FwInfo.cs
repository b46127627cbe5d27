/*
 * Turns the first four entries of a list, in order, into four integer fields through
 * TypeConvert.parseInt.
 */
using System.Collections;

namespace MimeTec.Dragon.librarys
{
	public class FwInfo
	{
		public int id;
		public int searchtype;
		public int type;
		public int param;
		public FwInfo(IList data)
		{
			id = TypeConvert.parseInt(data[0]);
			searchtype = TypeConvert.parseInt(data[1]);
			type = TypeConvert.parseInt(data[2]);
			param = TypeConvert.parseInt(data[3]);
		}
	}
}
