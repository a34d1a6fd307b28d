/*
 * One row of markup percentages for a material group, with a TillEk threshold, four Vk
 * percentages, an optional Evk markup and a minimum-price percentage.
 */
using System;
using Bradefen.Interfaces.Warehousing.InventoryManagement;
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.Warehousing.InventoryManagement
{
    [Serializable]
    public class MaterialMarkup : DBEntity, IMaterialMarkup
    {
        public virtual int MaterialGroupI3D { get; set; }

        public virtual double TillEk { get; set; }

        public virtual double Vk1Procent { get; set; }

        public virtual double Vk2Procent { get; set; }

        public virtual double Vk3Procent { get; set; }

        public virtual double Vk4Procent { get; set; }

        /// <summary>
        /// Nullable, unlike the other percentages, so an unset value stays distinct from zero.
        /// </summary>
        public virtual double? MarkupEVKProcent { get; set; }

        public virtual double MarkupMinPriceProcent { get; set; }
    }
}
