/*
 * Lazily loads and caches the game's item table, level list and food values in static fields
 * shared by every caller. Items and LevelList each build their data on first read. Items runs
 * Load, which fetches the items, resets the level list and recomputes every food value. LevelList
 * runs only InitLevels. Because Items checks only _items, a fetch that leaves it null makes the
 * next read run Load again. GetMultiCollectable and GetDragons take no part in that loading.
 */
using MimeTec.JSON;
using MimeTec.Dragon.protocol;
using System.Collections.Generic;
using MimeTec;
using MimeTec.Dragon.core;

namespace MimeTec.Dragon
{
	public class GameMain
	{
		public JavaScriptObject GAMECFG;

		private static JavaScriptArray _items;

		private static List<LevelInfo> _levels;

		/// <summary>
		/// The value field stays 0.0 in every entry until InitFoods runs, directly or through Load.
		/// </summary>
		public static Food[] Foods = new Food[]
		{
			new Food
			{
				name = "清水",
				price = 10.0,
				minute = 20.0,
				value = 0.0,
				xp = 2
			},
			new Food
			{
				name = "樱花清",
				price = 30.0,
				minute = 120.0,
				value = 0.0,
				xp = 4
			},
			new Food
			{
				name = "感冒药",
				price = 70.0,
				minute = 360.0,
				value = 0.0,
				xp = 6
			},
			new Food
			{
				name = "消炎药",
				price = 140.0,
				minute = 720.0,
				value = 0.0,
				xp = 8
			},
			new Food
			{
				name = "康奈尔",
				price = 200.0,
				minute = 1050.0,
				value = 0.0,
				xp = 6
			}
		};

		public static JavaScriptArray Items
		{
			get
			{
				if (GameMain._items == null)
				{
					GameMain.Load();
				}
				return GameMain._items;
			}
		}

		public static List<LevelInfo> LevelList
		{
			get
			{
				if (GameMain._levels == null)
				{
					GameMain.InitLevels();
				}
				return GameMain._levels;
			}
		}

		public static JavaScriptObject GetItem(int itemId)
		{
			JavaScriptObject result = null;
			// Returns the first item whose key matches itemId, or null when none does.
			foreach (JavaScriptObject item in GameMain.Items)
			{
				if ((int) item["^0010 需求"] == itemId)
				{
					result = item;
					break;
				}
			}
			return result;
		}
		
		public static void InitLevels()
        {
            // Each call, including each one from Load, replaces the list with a new empty one, so
            // any entries added earlier are dropped.
            _levels = new List<LevelInfo>();

        }

		/// <summary>
		/// Sets each food's value to its price per minute.
		/// </summary>
		public static void InitFoods()
		{
			foreach (Food food in GameMain.Foods)
			{
				// For the first entry: 10.0 / 20.0 = 0.5; for the last: 200.0 / 1050.0 ≈ 0.19.
				food.value = food.price / food.minute;
			}
		}
		
		public static int GetMultiCollectable(int param1)
		{
			int result;
			// Maps 0→50, 1→30, 2→20 and 3→15; any other value, negative ones included, falls to
			// 10.
			switch (param1)
			{
				case 0:
					result = 50;
					break;
				case 1:
					result = 30;
					break;
				case 2:
					result = 20;
					break;
				case 3:
					result = 15;
					break;
                default:
					result = 10;
                    break;
            }
			return result;
		}
		
		/// <summary>
		/// Reads the item table from the game server's config (JSON, under "items"). When the
		/// server does not answer, _items stays null.
		/// </summary>
		public static void InitItems()
        {
			string text = Program.Http.GetHtml_DoGet(Config.SERVICE_GET_GAME_CONFIG);
			if (text != null)
			{
				// The as cast yields null when "items" is not a JavaScriptArray, which also leaves
				// _items null and makes the next Items read reload.
				GameMain._items = JavaScriptObject.Instance.DecodeJSON(text)["items"] as JavaScriptArray;
			}
        }
		
		public GameMain()
		{
		}
		
		public static void Load()
        {
			// All three steps run on every Load, even when InitItems leaves _items null.
			GameMain.InitItems();
			GameMain.InitLevels();
			GameMain.InitFoods();
        }
		
		public static List<ExDragonData> GetDragons()
		{
			// Returns a new empty list on each call.
			return new List<ExDragonData>();
		}
    }
}
