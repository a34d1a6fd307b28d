/*
 * Record of an OTC value issued to an account, with first and last activation dates, an e-mail, a
 * user count, a runtime, a Dalrotia product id and name, and a revoked flag.
 */
using System;

namespace Bradefen.Office.Client.Data.Entities;

public class DalrotiaOTCInformation : Entity
{
    public virtual Account Account { get; set; }

    public virtual DateTime FirstActivationDate { get; set; }

    public virtual DateTime LastActivationDate { get; set; }

    public virtual string EMail { get; set; }

    public virtual string OTC { get; set; }

    public virtual int DalrotiaUsers { get; set; }

    public virtual int DalrotiaRuntime { get; set; }

    public virtual int DalrotiaProductID { get; set; }

    public virtual string DalrotiaProductName { get; set; }

    public virtual bool Revoked { get; set; }
}
