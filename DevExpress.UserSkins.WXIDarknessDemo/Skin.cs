namespace DevExpress.UserSkins.WXIDarknessDemo {
    public class Skin {
        public Skin() {
        }
        /// <summary>
        /// Each read builds a new two-element array, so caller edits never affect later reads.
        /// </summary>
        public string[] SkinInfo1 {
            get {
                string[]  skinInfo= new string[2];
                skinInfo[0]="WXIDarknessDemo";
                // Lowercase and period-terminated, unlike the first entry.
                skinInfo[1]="wxidarknessdemo.";
                return skinInfo;
            }
        }
    }
}
