namespace MimeTec.Dragon.Properties {
	using System.Runtime.CompilerServices;
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
	internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
		
		private static Settings defaultInstance;

		public static Settings Default {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return null;
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Settings() {
		}
		
		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		static Settings() {
			defaultInstance = (Settings)synchronize(new Settings());
		}
		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		static internal object synchronize(object settings) {
			return null;
		}
	}
}
