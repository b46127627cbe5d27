using System;
using System.Collections;
using MimeTec.Dragon.protocol;

namespace MimeTec.Dragon.protocol {
	public class PkgMap {
		private System.Collections.Hashtable pkgs = new System.Collections.Hashtable();
		
		public PkgMap() {
		}
		
		/// <summary>
		/// Registers the message class for cmd; false when cmd already has one.
		/// </summary>
		public bool AddPkg(uint cmd, System.Type pkgType){
			if (pkgs.ContainsKey(cmd)) {
				return false;
			}
			PkgInfo info = new PkgInfo();
			info.pkg = (IExternalizable)Activator.CreateInstance(pkgType);
			pkgs[cmd] = info;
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

		/// <summary>
		/// A new instance of the class registered for cmd (any integer type), or null.
		/// </summary>
		public IExternalizable GetPkg(object cmd) {
			PkgInfo info = (PkgInfo)pkgs[Convert.ToUInt32(cmd)];
			return info == null ? null : (IExternalizable)Activator.CreateInstance(info.pkg.GetType());
		}

		/// <summary>
		/// Registers the class of sourcePkg under its id, so GetPkg makes more of it.
		/// </summary>
		public void ClonePkg(IExternalizable sourcePkg){
			AddPkg((uint)GetPkgType(sourcePkg), sourcePkg.GetType());
		}

		/// <summary>
		/// Sets the delegate that takes the messages read under cmd; false when no class is
		/// registered for cmd.
		/// </summary>
		public bool SetPkgHandler(object cmd, System.Delegate pkgHandler)
		{
			PkgInfo info = (PkgInfo)pkgs[Convert.ToUInt32(cmd)];
			if (info == null) {
				return false;
			}
			info.handler = pkgHandler;
			return true;
		}

		public System.Delegate GetPkgHandler(uint cmd){
			PkgInfo info = (PkgInfo)pkgs[cmd];
			return info == null ? null : info.handler;
		}
	}
} 
