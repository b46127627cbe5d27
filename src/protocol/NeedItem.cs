/*
 * Carries one needed item as three optional int fields (goods type, money and number), each with a
 * has-flag that its setter raises and its remove method clears. writeToBuffer writes the pid, then
 * each flagged field as tag 1, 2 or 3, kind code 4 and the int, inside a beginBlock/endBlock pair.
 * readExternal reads those tags back until it meets tag 0, an unknown tag or a kind code other
 * than 4.
 */
using MimeTec.Dragon.core;

namespace MimeTec.Dragon.protocol {
	public class NeedItem : Message, IExternalizable {
		private int goodsType_ = default(int);
		private bool hasGoodsType_ = default(bool);
		private int goodsMoney_ = default(int);
		private bool hasGoodsMoney_ = default(bool);
		private int goodsNum_ = default(int);
		private bool hasGoodsNum_ = default(bool);
		
		public NeedItem()
		{
			
		}
		
		/// <summary>
		/// Only the flag drops; GoodsType still returns the old value, but it is no longer written.
		/// </summary>
		public void removeGoodsType()
		{
			hasGoodsType_ = false;
		}
		
		public bool hasGoodsType
		{
			get{ return hasGoodsType_; }
		}
		
		public int GoodsType
		{
			get{ return goodsType_; }
			set{ goodsType_ = value;
				hasGoodsType_ = true;
			}
		}
		
		public void removeGoodsMoney()
		{
			hasGoodsMoney_ = false;
		}
		
		public bool hasGoodsMoney
		{
			get{ return hasGoodsMoney_; }
		}
		
		public int GoodsMoney
		{
			get{ return goodsMoney_; }
			set{ goodsMoney_ = value;
				hasGoodsMoney_ = true;
			}
		}
		
		public void removeGoodsNum()
		{
			hasGoodsNum_ = false;
		}
		
		public bool hasGoodsNum
		{
			get{ return hasGoodsNum_; }
		}
		
		public int GoodsNum
		{
			get{ return goodsNum_; }
			set{ goodsNum_ = value;
				hasGoodsNum_ = true;
			}
		}
		
		public override void writeToBuffer(WritingBuffer output)
		{
			output.writeUint((uint)pid());
			uint field_start = output.beginBlock();
			// Setting a field to 0 still raises its flag, so it is written.
			if(hasGoodsType_)
			{
				output.writeInt(1);
				output.writeUint(4);
				output.writeInt(goodsType_);
			}
			if(hasGoodsMoney_)
			{
				output.writeInt(2);
				output.writeUint(4);
				output.writeInt(goodsMoney_);
			}
			if(hasGoodsNum_)
			{
				output.writeInt(3);
				output.writeUint(4);
				output.writeInt(goodsNum_);
			}
			output.endBlock(field_start);
		}
		
		/// <summary>
		/// Fields absent from the input keep their current values and flags, since nothing is reset
		/// before reading.
		/// </summary>
		public void readExternal(IDataInput input)
		{
			while(true)
			{
				int tag = input.readInt();
				switch(tag)
				{
					case 0:
						return;
					case 1:
						if(input.readUint() != 4)
							return;
						goodsType_ = input.readInt();
						hasGoodsType_ = true;
						continue;
					case 2:
						if(input.readUint() != 4)
							return;
						goodsMoney_ = input.readInt();
						hasGoodsMoney_ = true;
						continue;
					case 3:
						if(input.readUint() != 4)
							return;
						goodsNum_ = input.readInt();
						hasGoodsNum_ = true;
						continue;
					default:
						return;
				}
			}
		}
	}
}
