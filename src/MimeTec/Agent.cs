/*
 * Keeps four process-wide strings (id, shop, name and qun) in static fields. Any code can read or
 * replace them through the matching static properties. Nothing validates or links the values, and
 * each stays null until something first sets it.
 */
using MimeTec.Dragon;
using MimeTec.Dragon.protocol;


namespace MimeTec
{
	public static class Agent
	{

        /// <summary>
        /// Backing store for id, shared by every reader, so a set replaces the value everywhere at
        /// once.
        /// </summary>
        private static string __id;

        private static string __shop;

        private static string __name;

        private static string __qun;

        public static string id
        {

            
            get
            {
                return Agent.__id;
            }

            set
            {
                Agent.__id = value;
            }

        }

        public static string shop
        {

            
            get
            {
                return Agent.__shop;
            }

            set
            {
                Agent.__shop = value;
            }

        }

        public static string name
        {
            
            get
            {
                return Agent.__name;
            }

            set
            {
                Agent.__name = value;
            }
        }

        public static string qun
        {

            
            get
            {
                return Agent.__qun;
            }

            set
            {
                Agent.__qun= value;
            }

        }
	}
}
