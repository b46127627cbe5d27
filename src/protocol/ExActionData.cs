/*
 * Holds an optional action code, flagged by its setter and cleared by removeAction, together with
 * a list of nested ExEventData events, and moves both through a tagged stream.
 */
using System.Collections.Generic;
using MimeTec.Dragon.protocol;
using MimeTec.Dragon;

namespace MimeTec.Dragon.protocol
{
    /// <summary>
    /// One action code, 16-bit under tag 0, plus any number of events, each written under its own
    /// tag 1 as a nested message (writeMessage); each tag a short, and a tag -1 ends them.
    /// </summary>
    public class ExActionData : Message, IExternalizable
	{
        private int _action;
        private bool _hasaction;

        /// <summary>
        /// Null and empty both write no events, and reading creates the list only when the first
        /// event arrives, so an empty list comes back as null; reading into an instance that
        /// already has a list appends to it.
        /// </summary>
        public List<ExEventData> eventlist;

        // action : int
        public void removeAction() {
            _hasaction = false;
            _action = default(int);
        }

        public bool hasAction {
            get {
                return _hasaction;
            }
        }

        public int action {
            get {
                return _action;
            }
            set {
                _action = value;
                _hasaction = true;
            }
        }

        override public void writeToBuffer(WritingBuffer d) {
                if (hasAction) {
                    d.writeShort(0);
                    d.writeInt16(_action);
                }

                if (eventlist != null) {
                    // Events keep list order, e.g. three events give three tag 1 entries in the
                    // same order.
                    foreach(ExEventData p in eventlist){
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
                                _action = d.readShort();
                                _hasaction = true;
                                break;
                    case 1 :
                                // A fresh ExEventData is filled by readMessage for each tag 1
                                // before it is added.
                                ExEventData eventlist_1 = new ExEventData();
                                d.readMessage(eventlist_1);
                                if (eventlist == null) {
                                    eventlist = new List<ExEventData>();
                                }
                                eventlist.Add(eventlist_1);
                                break;
                    default :
                            // Unknown tags are consumed with readObject so the loop can reach the
                            // next tag.
                            d.readObject();
                            break;

                }
            }

        }
	}
}
