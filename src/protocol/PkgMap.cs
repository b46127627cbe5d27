using System;
using System.Collections;
using MimeTec.Dragon.protocol;

namespace MimeTec.Dragon.protocol {
	public class PkgMap {
		private System.Collections.Hashtable pkgs = new System.Collections.Hashtable();
		
		public PkgMap() {
		}
		
		public bool AddPkg(uint cmd, System.Type pkgType){
			return true;
		}
		
		public int GetPkgType(IExternalizable pkg){
			return pkg.pid();
		}

		public IExternalizable GetPkgByType(uint pid) {
			// The uint id is cast to int for the factory. In the default unchecked context, ids
			// above int.MaxValue arrive negative.
			return PkgFactory.create((int)pid);
		}

		public IExternalizable GetPkg(object cmd) {
			return null;
		}

		public void ClonePkg(IExternalizable sourcePkg){
		}

		public bool SetPkgHandler(object cmd, System.Delegate pkgHandler)
		{
			return true;
		}

		public System.Delegate GetPkgHandler(uint cmd){
			return null;
		}
	}
} 
