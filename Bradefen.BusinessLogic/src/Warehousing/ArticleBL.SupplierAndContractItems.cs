/*
 * Gathers the places where an article is used in active supplier receipts, active contracts and
 * valid contract types, and turns each matching position into a ReceiptModelDTO. Three NHibernate
 * LINQ queries run one after another on the same session. Each joins a position table to its head
 * table and filters on the head's status. Results are appended in a fixed order (supplier entries,
 * then contracts, then contract types) with no deduplication, and an article found nowhere gives
 * an empty list rather than null.
 */
using System.Collections.Generic;
using System.Linq;
using NHibernate.Linq;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;
using TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleManagement;

namespace Bradefen.BusinessLogic.Warehousing
{
    public partial class ArticleBL : BaseBL
    {
        /// <summary>
        /// Sucht Artikel in Lieferantenpositionen, Vertragspositionen und Vertragsartpositionen
        /// </summary>
        /// <param name="articleI3D">Artikel-ID zur Suche</param>
        /// <returns>Liste der gefundenen Artikel mit Lieferanten- oder Vertragsbezug</returns>
        public IList<ReceiptModelDTO> FindArticleInLiefPosAndVertrag(int articleI3D)
        {
            // Ergebnisliste initialisieren
            List<ReceiptModelDTO> result = new List<ReceiptModelDTO>();

            // Suche in Lieferantenpositionen
            var liefPosQuery = from LP in Session.GetSession().Query<Bradefen.DAO.TemporaryEntities.LiefPos>()
                               join LK in Session.GetSession().Query<Bradefen.DAO.TemporaryEntities.LiefKopf>()
                               on LP.LiefKopfI3D equals LK.I3D
                               where LP.ArtikelI3D == articleI3D && LK.Status == (int)ReceiptState.Active
                               select new
                               {
                                   // I3D is the position's id, while Nummer, Zusatztext and
                                   // Version come from the head, so each result carries both the
                                   // position and its receipt's identifying data.
                                   I3D = LP.I3D,
                                   Nummer = LK.Nummer,
                                   Zusatztext = LK.Zusatztext,
                                   Pos = LP.Pos,
                                   LiefKopfI3D = LP.LiefKopfI3D,
                                   ArtikelI3D = LP.ArtikelI3D,
                                   Code = LP.Code,
                                   EK = LP.EK,
                                   Version = LK.Version

                               };

            // The query is deferred and only runs against the database when this loop enumerates
            // it. Because of the head status filter, positions of inactive receipts never reach
            // the loop.
            foreach (var item in liefPosQuery)
            {
                // Pos, ArtikelI3D and EK are nullable in the projection and are unwrapped with
                // .Value. A matching position with any of them null therefore throws
                // InvalidOperationException and ends the whole search. EK is cast to double for
                // the DTO.
                ReceiptModelDTO receipt = new ReceiptModelDTO()
                {
                    I3D = item.I3D,
                    Number = item.Nummer,
                    Caption = item.Zusatztext,
                    Pos = item.Pos.Value,
                    HeadI3D = item.LiefKopfI3D,
                    ArticleI3D = item.ArtikelI3D.Value,
                    ArticleCode = item.Code,
                    EK = (double)item.EK.Value,
                    ReceiptKind = BradefenObjectKindNumeric.SupplierOrder,
                    Version = item.Version
                };
                // ReceiptKind is the field that lets callers tell which of the three sources an
                // entry came from, since all three share the same DTO shape.
                result.Add(receipt);
            }

            // Suche in Vertragspositionen
            var vertragPosQuery = from VP in Session.GetSession().Query<Bradefen.DAO.TemporaryEntities.VertragPos>()
                                  join VK in Session.GetSession().Query<Bradefen.DAO.TemporaryEntities.VertragKopf>()
                                  on VP.VertragKopfI3D equals VK.I3D
                                  where VP.ArtikelI3D == articleI3D && VK.Status == (int)ReceiptState.Active
                                  select new
                                  {
                                      // Unlike the supplier head, the contract head's Nummer and
                                      // Version are nullable here, and the caption comes from Name
                                      // rather than Zusatztext.
                                      I3D = VP.I3D,
                                      Nummer = VK.Nummer,
                                      Name = VK.Name,
                                      Pos = VP.Pos,
                                      VertragKopfI3D = VP.VertragKopfI3D,
                                      ArtikelI3D = VP.ArtikelI3D,
                                      Code = VP.Code,
                                      EK = VP.EK,
                                      Version = VK.Version
                                  };

            // The second query runs only now, so its entries follow all supplier entries in the
            // result.
            foreach (var item in vertragPosQuery)
            {
                // Number and Version are unwrapped as well, so a contract head without a number or
                // version throws just like a missing position value.
                ReceiptModelDTO receipt = new ReceiptModelDTO()
                {
                    I3D = item.I3D,
                    Number = item.Nummer.Value,
                    Caption = item.Name,
                    Pos = item.Pos.Value,
                    HeadI3D = item.VertragKopfI3D,
                    ArticleI3D = item.ArtikelI3D.Value,
                    ArticleCode = item.Code,
                    EK = (double)item.EK.Value,
                    ReceiptKind = BradefenObjectKindNumeric.Contract,
                    Version = item.Version.Value
                };
                result.Add(receipt);
            }

            //searching in contract assemblies
            var contractAssemblyPositionQuery = from VAP in Session.GetSession().Query<Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.Settings.ContractTypePosition>()
                                                join VA in Session.GetSession().Query<Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.Settings.ContractType>()
                                                on VAP.ContractTypeI3D equals VA.I3D
                                                where VAP.ArticleI3D == articleI3D && VA.State == (int)BradefenEnumContractTypeState.Valid
                                                select new
                                                {
                                                    // I3D is taken from the contract type head, not the
                                                    // position. As a result, I3D and HeadI3D both hold
                                                    // the contract type id, and two positions of one
                                                    // type give two entries with the same I3D.
                                                    I3D = VA.I3D,
                                                    Name = VA.Name,
                                                    PositionOrder = VAP.PositionOrder,
                                                    ContractTypeI3D = VAP.ContractTypeI3D,
                                                    ArticleI3D = VAP.ArticleI3D,
                                                    Code = VAP.Code,
                                                    PurchasePrice = VAP.PurchasePrice,
                                                    State = VA.State
                                                };

            // Contract types have no number, so Number keeps its default. Version is filled from
            // the type's State, which the where clause has already fixed to Valid for every row.
            foreach (var item in contractAssemblyPositionQuery)
            {
                //create receipt for each position
                ReceiptModelDTO receipt = new ReceiptModelDTO()
                {
                    I3D = item.I3D,
                    Caption = item.Name,
                    Pos = item.PositionOrder.Value,
                    HeadI3D = item.ContractTypeI3D,
                    ArticleI3D = item.ArticleI3D.Value,
                    ArticleCode = item.Code,
                    EK = (double)item.PurchasePrice.Value,
                    ReceiptKind = BradefenObjectKindNumeric.ContractKindClass,
                    Version = item.State.Value
                };
                result.Add(receipt);
            }

            // A new list is built on each call, holding the entries of all three sources in query
            // order.
            return result;
        }
    }
}
