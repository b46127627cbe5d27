#region Using directives
using System.Xml;
using System.Collections.Generic;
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

		private static System.Xml.XmlDocument XmlDoc
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Every lookup in this class returns null, and GetInt returns 0, so callers must treat
		/// these results as not found.
		/// </summary>
		public static Scene GetScene(int sceneId)
		{
			return null;
		}
		public static Good GetGood(int sceneId)
		{
			return null;
		}
		public static Shelf GetShelf(int shelfId)
		{
			return null;
		}

		public static string GetItemName(int itemId)
		{
			return null;
		}

		public static string GetShelfName(int d)
		{
			return null;
		}

		public static string GetItemTypeName(int d)
		{
			return null;
		}

		/// <summary>
		/// Returns null rather than an empty list, so iterate only after a null check.
		/// </summary>
		public static List<Travel> GetTravelInfo()
		{
			return null;
		}

		public static Achievement GetAchievement(int svrId)
		{
			return null;
		}
		public static SpecialGuest GetSpecialGuest(int specialId)
		{
			return null;
		}
		private static int GetInt(string d)
		{
			return 0;
		}
		public static Stone GetStone(  int id  )
		{
			return null;
		}
    }
}
