using System.Collections.Generic;
using MimeTec.Dragon.protocol;
using MimeTec.Dragon;

namespace MimeTec.Dragon.protocol
{
    /// <summary>
    /// Holds repeated entries. Every Props element is written with its own tag 0 and every
    /// ExDragonData element with its own tag 1, in list order: each tag a short, each element a
    /// nested message (writeMessage), and a tag -1 ends the entries.
    /// </summary>
    public class Store : Message, IExternalizable
	{

        public List<Props> proplist;

        public List<ExDragonData> dragonlist;

        override public void writeToBuffer(WritingBuffer d) {

                // A null list and an empty list both write no entries. Reading creates a list only
                // when the first element arrives, so an empty list comes back as null.
                if (proplist != null) {
                    foreach(Props p in proplist){
                        d.writeShort(0);
                        d.writeMessage(p);
                    }
                }

                if (dragonlist != null) {
                    foreach(ExDragonData p in dragonlist){
                        d.writeShort(1);
                        d.writeMessage(p);
                    }
                }
                d.writeShort(-1);


                base.writeToBuffer(d);
        }

        public void readExternal(IDataInput d) {
            int tag = d.readShort();
            for (;tag >= 0; tag = d.readShort()) {
                switch (tag)
                {
                    case 0 :
                                Props props_0 = new Props();
                                d.readMessage(props_0);
                                if (proplist == null) {
                                    proplist = new List<Props>();
                                }
                                proplist.Add(props_0);
                                break;
                    case 1 :
                                ExDragonData dragonlist_1 = new ExDragonData();
                                d.readMessage(dragonlist_1);
                                if (dragonlist == null) {
                                    dragonlist = new List<ExDragonData>();
                                }
                                dragonlist.Add(dragonlist_1);
                                break;
                    default :
                            d.readObject();
                            break;

                }
            }

        }
	}
}
