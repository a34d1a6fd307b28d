using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleManagement
{
    /// <summary>
    /// Entity For ArticleBranchAccount
    /// </summary>
    [DataContract]
    [Serializable()]
    public class ArticleBranchAccountDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the article branch I3D.
        /// </summary>
        /// <value>
        /// The article branch I3D.
        /// </value>
        [DataMember]
        public Int32 BranchI3D { get; set; }

        /// <summary>
        /// Gets or sets the inland expense account.
        /// </summary>
        /// <value>
        /// The inland expense account.
        /// </value>
        [DataMember]
        public Int32 InlandExpenseAccount { get; set; }

        /// <summary>
        /// Gets or sets the foreign expense account.
        /// </summary>
        /// <value>
        /// The foreign expense account.
        /// </value>
        [DataMember]
        public Int32 ForeignExpenseAccount { get; set; }

        /// <summary>
        /// Gets or sets the eu expense account.
        /// </summary>
        /// <value>
        /// The eu expense account.
        /// </value>
        [DataMember]
        public Int32 EuExpenseAccount { get; set; }

        /// <summary>
        /// Gets or sets the reversecharge expense account.
        /// </summary>
        /// <value>
        /// The reversecharge expense account.
        /// </value>
        [DataMember]
        public Int32 ReversechargeExpenseAccount { get; set; }

        /// <summary>
        /// Gets or sets the inland proceed account.
        /// </summary>
        /// <value>
        /// The inland proceed account.
        /// </value>
        [DataMember]
        public Int32 InlandProceedAccount { get; set; }

        /// <summary>
        /// Gets or sets the foreign proceed account.
        /// </summary>
        /// <value>
        /// The foreign proceed account.
        /// </value>
        [DataMember]
        public Int32 ForeignProceedAccount { get; set; }

        /// <summary>
        /// Gets or sets the eu proceed account.
        /// </summary>
        /// <value>
        /// The eu proceed account.
        /// </value>
        [DataMember]
        public Int32 EuProceedAccount { get; set; }

        /// <summary>
        /// Gets or sets the reversecharge proceed account.
        /// </summary>
        /// <value>
        /// The reversecharge proceed account.
        /// </value>
        [DataMember]
        public Int32 ReversechargeProceedAccount { get; set; }
    }
}
