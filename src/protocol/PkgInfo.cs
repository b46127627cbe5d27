/*
 * Pairs a registered message prototype with the delegate that receives it.
 */
using System;

namespace MimeTec.Dragon.protocol {
	public class PkgInfo {
		public IExternalizable pkg;
		public System.Delegate handler;
	}
}
