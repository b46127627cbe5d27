/*
 * Wraps one optional nested ItemLootWarEnemy under key 10; writeToBuffer writes the key, the
 * enemy's serialized size and then its body, and readExternal hands the same key to readMessage.
 */
using System;

namespace MimeTec.Dragon.protocol {	[CMessageHandler(2730206, false, false, 2730206)]
	public class DseItemLootWarAddEnemy : Message, IExternalizable
	{
		private ItemLootWarEnemy _enemy = null;
		public void removeEnemy()
		{
			this._enemy = null;
		}
		public bool hasEnemy
		{
			get
			{
				return this._enemy != null;
			}
		}
		public ItemLootWarEnemy enemy
		{
			get
			{
				return this._enemy;
			}
			set
			{
				this._enemy = value;
			}
		}
		public override void writeToBuffer(WritingBuffer d)
		{
			if (hasEnemy)
			{
				d.writeUInt32(10u);
				d.writeUInt32(this.enemy.getSerializedSize());
				this.enemy.writeToBuffer(d);
			}
		}
		public void readExternal(IDataInput d)
		{
			bool keyRead = false;
			while (!d.eof)
			{
				uint key = d.readUInt32();
				if (key == 0u)
				{
					if (keyRead)
					{
						return;
					}
				}
				else if (key == 10u)
				{
					// An enemy already held is filled in place instead of being replaced, so a
					// reference taken before decoding points at the decoded enemy.
					if (this.enemy == null)
					{
						this.enemy = new ItemLootWarEnemy();
					}
					d.readMessage(this.enemy);
				}
				else
				{
					throw new Exception("error read key");
				}
				keyRead = true;
			}
		}
	}
}
