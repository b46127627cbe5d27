namespace MimeTec.Dragon.protocol {
	/// <summary>
	/// One optional battle log. It counts as present whenever it is not null.
	/// </summary>
	public class DseItemLootWarNewLog : Message, IExternalizable {

		//战报记录
		private ItemLootWarLog _log;

		public void removeLog() {
			_log = null;
		}
		public bool hasLog {
			get { return _log != null; }
		}
		public ItemLootWarLog log {
			get { return _log; }
			set {
				this._log = value;
			}
		}

		public override void writeToBuffer(WritingBuffer d) {
			d.writeBoolean(hasLog);
			if(hasLog) {
				log.writeToBuffer(d);
			}
			if(unknownFields != null) {
				unknownFields.writeTo(d);
			}
		}

		public void readExternal(IDataInput d) {
			while(true) {
				int tag = (int)d.readTag();
				switch(tag) {
					case 0:
					return;
					default: {
						if(!parseUnknownField(d, unknownFields, tag)) {
							return;
						}
						break;
					}
					// A repeated tag 10 reads into the existing log instead of replacing it. Later
					// occurrences are read on top of the earlier one.
					case 10: {
						if(log == null) {
							log = new ItemLootWarLog();
						}
						d.readMessageStart();
						log.readExternal(d);
						d.readMessageEnd();
						break;
					}
				}
			}
		}
	}
}
