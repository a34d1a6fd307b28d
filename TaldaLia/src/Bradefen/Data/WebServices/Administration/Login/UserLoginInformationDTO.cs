/*
 * Plain container for a user's current and previous login: machine, username, IP, dates and a
 * logged-in flag. Unlike its sibling classes it has no DataContract or DataMember attributes.
 */
using System;


namespace Bradefen.Data.WebServices.Administration.Login
{
    public class UserLoginInformationDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        //Prüft, ob Webbenutzer in Account
        public Boolean IsWebAccount { get; set; }
        public Boolean MyProperty { get; set; }
        public String LoginMachine { get; set; }
        public String LoginUsername { get; set; }
        public String LoginIP { get; set; }
        public DateTime? LoginDate { get; set; }
        public DateTime? LastLoginDate { get; set; }
        public String LastLoginIP { get; set; }
        public Boolean IsLogedIn { get; set; }
    }
}
