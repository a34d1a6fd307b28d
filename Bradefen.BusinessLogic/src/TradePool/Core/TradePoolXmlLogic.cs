/*
 * Imports trade articles from an XML file into the trade pool through TradePoolDAO. Initialize
 * loads the document once and caches two values: the customer ID and a list mapping distributor
 * IDs to names. ImportTradeArticles then walks every Article element, converts its child texts to
 * typed values, and swaps the distributor number for its cached name. It then inserts each article
 * with the cached customer ID. Initialize must run before the import, because the import reads
 * _currentDocument and _distributorList without loading anything itself.
 */
using Bradefen.DAO.TradePool;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Bradefen.BusinessLogic.TradePool.Core
{
    /// <summary>
    /// Business layer for the data import from a xml file
    /// </summary>
    public class TradePoolXmlLogic : BaseBL
    {

        /// <summary>
        /// Filled from the Distributor elements during Initialize; the import uses it to turn each
        /// article's distributor number into a name.
        /// </summary>
        protected List<DistributorMap> _distributorList;
        /// <summary>
        /// The Customer element's CustomerID. It is passed unchanged with every inserted article.
        /// </summary>
        protected int _bradefenproductId;

        /// <summary>
        /// Constructor of the business layer conatins the DAOSession
        /// </summary>
        internal TradePoolXmlLogic(Bradefen.DAO.DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Structure for all elements within the articles file 
        /// </summary>
        public struct ArticleNames
        {
            public const string ROOT_NODE = "Articles";
            public const string ELEMENT_NODE = "Article";

            public const string ARTICLE_ATTRIBUTE_MANUFACTURER_CODE = "HerstCode";
            public const string ARTICLE_ATTRIBUTE_DATETIME = "ImportDatetime";

            public const string ARTICLE_SUBNODE_DISTRIBUTOR = "ArticleDistibutor";
            public const string ARTICLE_SUBNODE_DESCRIPTION = "ArticleDescription";
            public const string ARTICLE_SUBNODE_EK = "ArticleEK";
            public const string ARTICLE_SUBNODE_STOCK = "ArticleStock";
            public const string ARTICLE_SUBNODE_EAN = "ArticleEAN";
            public const string ARTICLE_SUBNODE_KREDITOR = "ArticleKreditorNr";
            public const string ARTICLE_SUBNODE_CLASS = "ArticleClass";
            public const string ARTICLE_SUBNODE_SUBCLASS1 = "ArticleSubClass1";
            public const string ARTICLE_SUBNODE_SUBCLASS2 = "ArticleSubClass2";
            public const string ARTICLE_SUBNODE_WIDTH = "ArticleWidth";
            public const string ARTICLE_SUBNODE_LENGTH = "ArticleLength";
            public const string ARTICLE_SUBNODE_HEIGHT = "ArticleHeight";
            public const string ARTICLE_SUBNODE_WEIGHT = "ArticleWeight";
            public const string ARTICLE_SUBNODE_PICTURE = "ArticlePicture";
            public const string ARTICLE_SUBNODE_LISTPRICE = "ArticleListprice";
            public const string ARTICLE_SUBNODE_EVP = "ArticleEVP";
        }

        /// <summary>
        /// Structure for the root nodes 
        /// </summary>
        public struct BasicNodes
        {
            public const string ROOT_NODE = "ArticleImport";
        }

        /// <summary>
        /// Structure for all names of the customer name
        /// </summary>
        public struct CustomerNames
        {
            public const string ROOT_NODE = "Customer";
            public const string CUSTOMER_ATTRIBUTE_ID = "CustomerID";
        }

        /// <summary>
        /// Structure for all names of the distributor element
        /// </summary>
        public struct DistributorNames
        {
            public const string ROOT_NODE = "Distributors";
            public const string ELEMENT_NODE = "Distributor";

            public const string DISTRIBUTOR_ATTRIBUTE_ID = "ID";
            public const string DISTRIBUTOR_ATTRIBUTE_NAME = "Name";
        }

        /// <summary>
        /// The current XMLDocument
        /// </summary>
        protected XmlDocument _currentDocument { get; set; }

        /// <summary>
        /// Stored on the first Initialize call only.
        /// </summary>
        protected string _fileName { get; set; }

        /// <summary>
        /// Initializes the XMLDocument
        /// </summary>
        public void Initialize(string fileName)
        {
            // Only the first call loads anything. A later call with a different fileName is
            // ignored, so the document and cached values still come from the first file.
            if (_currentDocument == null)
            {
                _fileName = fileName;
                _currentDocument = new XmlDocument();
                _currentDocument.Load(fileName);
                // Both reads query _currentDocument, so they must follow Load.
                _bradefenproductId = GetBradefenProductId();
                _distributorList = GetTradeDistributorList();
            }
        }

        public int GetBradefenProductId()
        {
            // Throws a NullReferenceException if the Customer element or its CustomerID attribute
            // is absent. Throws a FormatException if the value is not an integer.
            return System.Convert.ToInt32(_currentDocument.SelectSingleNode("ArticleImport/Customer").Attributes["CustomerID"].Value);
        }

        public List<DistributorMap> GetTradeDistributorList()
        {
            // Each call builds a new list and replaces the field, so calling it again after
            // Initialize yields an equal but separate list.
            _distributorList = new List<DistributorMap>(); 
            // The path is a literal built from the same names as BasicNodes, CustomerNames and
            // DistributorNames, so changing those constants alone does not change what is read.
            XmlNodeList distributorNodes = _currentDocument.SelectNodes("ArticleImport/Customer/Distributors/Distributor");
            foreach (XmlNode distri in distributorNodes)
            {
                DistributorMap newDistributor = new DistributorMap();
                // A missing Name or ID attribute makes the indexer return null, and reading Value
                // then throws.
                newDistributor.DistributorName = distri.Attributes["Name"].Value;
                newDistributor.DistributorId = System.Convert.ToInt32( distri.Attributes["ID"].Value);
                _distributorList.Add(newDistributor);
            }
            return _distributorList;
        }

        public void ImportTradeArticles()
        {

            TradePoolDAO dao = Session.GetDAO<TradePoolDAO>();

            // Child elements below are read with SelectSingleNode. If any of them is missing,
            // reading InnerText throws and the loop stops at that article.
            XmlNodeList articleNodes = _currentDocument.SelectNodes("ArticleImport/Customer/Articles/Article");
            foreach (XmlNode nod in articleNodes)
            {
                string producer = nod.Attributes["HerstCode"].Value;
                // Convert.ToDateTime and Convert.ToDecimal parse with the current thread culture.
                // For example, "1,50" in ArticleEK reads as 1.5 under a comma-decimal culture and
                // as 150 under an en-US culture.
                System.DateTime timeOfImport = System.Convert.ToDateTime(nod.Attributes["ImportDatetime"].Value);
                int distriNumber = System.Convert.ToInt32(nod.SelectSingleNode("ArticleDistibutor").InnerText);
                // Takes the first map entry whose DistributorId matches. If two Distributor
                // elements share an ID, the earlier one in the document wins.
                string distributor = _distributorList.Where(fil => fil.DistributorId == distriNumber).FirstOrDefault().DistributorName;
                decimal purchasingPrice = System.Convert.ToDecimal(nod.SelectSingleNode("ArticleEK").InnerText);
                string ean = nod.SelectSingleNode("ArticleEAN").InnerText;
                string description = nod.SelectSingleNode("ArticleDescription").InnerText;
                string crediorNumber = nod.SelectSingleNode("ArticleKreditorNr").InnerText;
                int stock = System.Convert.ToInt32(nod.SelectSingleNode("ArticleStock").InnerText);
                string picturePath = nod.SelectSingleNode("ArticlePicture").InnerText;
                string articleClass = nod.SelectSingleNode("ArticleClass").InnerText;
                string articleSubClass1 = nod.SelectSingleNode("ArticleSubClass1").InnerText;
                string articleSubClass2 = nod.SelectSingleNode("ArticleSubClass2").InnerText;

                 // One insert call is made per Article element, in document order.
                 dao.InsertArticle(producer, distributor, purchasingPrice, ean, description, _bradefenproductId, 0, timeOfImport, crediorNumber, stock,
                     articleClass, articleSubClass1, articleSubClass2, picturePath);
            }
        }
    }
}
