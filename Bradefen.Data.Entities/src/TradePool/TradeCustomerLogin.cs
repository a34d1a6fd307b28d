using System;

namespace Bradefen.Data.Entities.TradePool
{
    /// <summary>
    /// TradeCustomerLogin object.
    /// </summary>
    [Serializable]
    public class TradeCustomerLogin : PersistedEntity
    {
        /// <summary>
        /// I3D
        /// </summary>
        virtual public int I3D { get; set; }

        /// <summary>
        /// Salutation
        /// </summary>
        virtual public TradeCustomerSalutation TradeCustomerSalutation { get; set; }

        /// <summary>
        /// Product id
        /// </summary>
        virtual public int BradefenProductId { get; set; } 

        /// <summary>
        /// Password
        /// </summary>
        virtual public string Password { get; set; }

        /// <summary>
        /// Salt
        /// </summary>
        virtual public string Salt { get; set; }

        /// <summary>
        /// LastName
        /// </summary>
        virtual public string LastName { get; set; }

        /// <summary>
        /// FirstName
        /// </summary>
        virtual public string FirstName { get; set; }

        /// <summary>
        /// LastLogin
        /// </summary>
        virtual public DateTime LastLogin { get; set; }

        /// <summary>
        /// IsFirstLogin
        /// </summary>
        virtual public int IsFirstLogin { get; set; }
    }
}
