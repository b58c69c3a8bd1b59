/*
 * Reuses the ci row mapping but converts each row into an AssociateStructure, passing 0 before
 * Attr.
 */
using SQLite;


namespace FenroRa {
    public class AssociateCi : Ci {
       

        public AssociateCi() {
        }





        public override WordStructure ToWordStructure() { 
            return new AssociateStructure().setInfo(Str,Sheng, Yun, Frequency, Special, 0, Attr);
        }
    }
}
