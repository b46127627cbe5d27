/*
 * Reads game parameters from XmlParas.xml in the program's base directory, which is loaded once on
 * first access and cached for every later lookup. Each keyed lookup selects the first element of a
 * kind under "/paras" whose id attribute matches, then copies its attributes into a new object.
 * Numeric attributes go through a lenient parser that turns bad text into 0. Changes to the file
 * after the first load are not seen.
 */
#region Using directives
using System.Xml;
using System.Collections.Generic;
using System.IO;
using MimeTec.Dragon;

#endregion

namespace MimeTec
{
    /// <summary>
    /// 系统参数
    /// </summary>
    public static class XmlParas
    {
		private static System.Xml.XmlDocument xmlDoc;

		/// <summary>
		/// XmlParas.xml beside the program, loaded on first use.
		/// </summary>
		private static System.Xml.XmlDocument XmlDoc
		{
			get
			{
				// The field is set only after Load succeeds, so a missing or malformed file throws
				// here and the next access tries again.
				if (xmlDoc == null)
				{
					XmlDocument doc = new XmlDocument();
					doc.Load(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "XmlParas.xml"));
					xmlDoc = doc;
				}
				return xmlDoc;
			}
		}

		/// <summary>
		/// The element of the given kind with this id; null when there is none.
		/// </summary>
		private static XmlElement Find(string kind, int id)
		{
			// For Find("good", 12) the query is "/paras/good[@id='12']"; if ids repeat, the first
			// element in document order wins.
			return (XmlElement)XmlDoc.SelectSingleNode("/paras/" + kind + "[@id='" + id + "']");
		}

		/// <summary>
		/// Every lookup returns null for an id the table lacks, so callers must treat that as not
		/// found.
		/// </summary>
		public static Scene GetScene(int sceneId)
		{
			XmlElement e = Find("scene", sceneId);
			return e == null ? null : new Scene { id = sceneId, name = e.GetAttribute("name") };
		}
		public static Good GetGood(int goodId)
		{
			XmlElement e = Find("good", goodId);
			if (e == null)
				return null;
			// Each flag is true for any nonzero number, and a missing attribute reads as 0, giving
			// false.
			return new Good
			{
				id = goodId,
				type = GetInt(e.GetAttribute("type")),
				name = e.GetAttribute("name"),
				space = GetInt(e.GetAttribute("space")),
				shelf = GetInt(e.GetAttribute("shelf")),
				price = GetInt(e.GetAttribute("price")),
				sellprice = GetInt(e.GetAttribute("sellprice")),
				isNew = GetInt(e.GetAttribute("isNew")) != 0,
				discount = GetInt(e.GetAttribute("discount")) != 0,
				goodstype = GetInt(e.GetAttribute("goodstype")),
				fram = GetInt(e.GetAttribute("fram")) != 0,
				unitname = e.GetAttribute("unitname"),
				display = GetInt(e.GetAttribute("display")) != 0,
				unlock_lvl = GetInt(e.GetAttribute("unlock_lvl")),
				unlock_type_lvl = GetInt(e.GetAttribute("unlock_type_lvl")),
				unlock_money = GetInt(e.GetAttribute("unlock_money"))
			};
		}
		public static Shelf GetShelf(int shelfId)
		{
			XmlElement e = Find("shelf", shelfId);
			return e == null ? null : new Shelf { id = shelfId, name = e.GetAttribute("name") };
		}

		/// <summary>
		/// A missing element gives null, but an element without a name attribute gives an empty
		/// string.
		/// </summary>
		public static string GetItemName(int itemId)
		{
			XmlElement e = Find("item", itemId);
			return e == null ? null : e.GetAttribute("name");
		}

		/// <summary>
		/// Goes through GetShelf, so it reads the same element as the shelf lookup.
		/// </summary>
		public static string GetShelfName(int shelfId)
		{
			Shelf shelf = GetShelf(shelfId);
			return shelf == null ? null : shelf.name;
		}

		public static string GetItemTypeName(int itemTypeId)
		{
			XmlElement e = Find("itemtype", itemTypeId);
			return e == null ? null : e.GetAttribute("name");
		}

		/// <summary>
		/// Every travel of the table, in its order.
		/// </summary>
		public static List<Travel> GetTravelInfo()
		{
			List<Travel> travels = new List<Travel>();
			// Ids are parsed from the attribute text here, so a non-numeric id becomes 0; with no
			// travel elements the list is empty.
			foreach (XmlElement e in XmlDoc.SelectNodes("/paras/travel"))
			{
				travels.Add(new Travel
				{
					id = GetInt(e.GetAttribute("id")),
					desc = e.GetAttribute("desc"),
					unlock_friend_cnts = GetInt(e.GetAttribute("unlock_friend_cnts")),
					trave_time = GetInt(e.GetAttribute("trave_time")),
					visit_friend_max = GetInt(e.GetAttribute("visit_friend_max")),
					deal_times = GetInt(e.GetAttribute("deal_times"))
				});
			}
			return travels;
		}

		public static Achievement GetAchievement(int svrId)
		{
			XmlElement e = Find("achievement", svrId);
			if (e == null)
				return null;
			// The result holds only the name and award values; svrId is not copied into it.
			return new Achievement
			{
				name = e.GetAttribute("name"),
				award_public_praise = GetInt(e.GetAttribute("award_public_praise")),
				award_special_guest = GetInt(e.GetAttribute("award_special_guest")),
				award_guest = GetInt(e.GetAttribute("award_guest")),
				award_exp = GetInt(e.GetAttribute("award_exp")),
				award_money = GetInt(e.GetAttribute("award_money"))
			};
		}
		public static SpecialGuest GetSpecialGuest(int specialId)
		{
			XmlElement e = Find("specialguest", specialId);
			if (e == null)
				return null;
			return new SpecialGuest
			{
				name = e.GetAttribute("name"),
				pup = GetInt(e.GetAttribute("pup")),
				exp = GetInt(e.GetAttribute("exp")),
				money = GetInt(e.GetAttribute("money")),
				slv = GetInt(e.GetAttribute("slv"))
			};
		}
		/// <summary>
		/// An attribute's number; a missing or empty attribute gives 0.
		/// </summary>
		private static int GetInt(string text)
		{
			int value;
			// TryParse fails on "1.5", "abc" or a number beyond int's range, and each of these
			// gives 0.
			return int.TryParse(text, out value) ? value : 0;
		}
		public static Stone GetStone(  int id  )
		{
			XmlElement e = Find("stone", id);
			if (e == null)
				return null;
			// As with the other lookups, every missing numeric attribute becomes 0.
			return new Stone
			{
				id = id,
				name = e.GetAttribute("name"),
				type = GetInt(e.GetAttribute("type")),
				costMoney = GetInt(e.GetAttribute("costMoney")),
				maxCountAdd = GetInt(e.GetAttribute("maxCountAdd")),
				hurtAdd = GetInt(e.GetAttribute("hurtAdd")),
				affectFix = GetInt(e.GetAttribute("affectFix")),
				decorativeAdd = GetInt(e.GetAttribute("decorativeAdd")),
				addtype = GetInt(e.GetAttribute("addtype")),
				level = GetInt(e.GetAttribute("level"))
			};
		}
    }
}
