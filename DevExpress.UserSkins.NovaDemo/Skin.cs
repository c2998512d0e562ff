/*
 * Exposes three fixed string pairs; each property read builds a new array.
 */
namespace DevExpress.UserSkins.NovaDemo {
	public class Skin {
		public Skin() {
		}
		/// <summary>
		/// Each pair is a name, then its lowercase form with a trailing dot.
		/// </summary>
		public string[] SkinInfo1 { get { return new string[] { "My WXI", "my wxi." }; } }
		public string[] SkinInfo2 { get { return new string[] { "NovaDemoWXI", "novademowxi." }; } }
		public string[] SkinInfo3 { get { return new string[] { "NovaDemoDarkWXI", "novademodarkwxi." }; } }
	}
}
