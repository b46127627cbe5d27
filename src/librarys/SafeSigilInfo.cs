/*
 * Holds one sigil record, filled from a positional list with id, icon, name and doc in slots 0 to
 * 3, or copied from another record.
 */
using System.Collections.Generic;
using System.Collections;
namespace MimeTec.Dragon.librarys
{
	public class SafeSigilInfo
	{

		public int id;


		public string icon;


		public string name;


		public string doc;


		public SafeSigilInfo(IList data) {
			id = (int)data[0];
			icon = (string)data[1];
			name = (string)data[2];
			doc = (string)data[3];

		}

		public SafeSigilInfo(SafeSigilInfo info) {
			id = info.id;
			icon = info.icon;
			name = info.name;
			doc = info.doc;
		}
	}
}
