/*
 * Holds one reservation group as a list of its own rows, with a heading that a grouped list view
 * can show.
 */
using BrariVan.Models.ViewModel;
using System;
using System.Collections.Generic;

namespace SytaNo.Model
{
    public class RezervasyonListesiGrup : List<RezervasyonListesiModel>
    {
        public RezervasyonListesiGrup(string pDurum, string pTip, List<RezervasyonListesiModel> pList) : base(pList)
        {
            // The type comes first and the status second; e.g. type T and status S give "T", a
            // newline, then "S".
            RezervasyonListesiGrupAd = pTip + Environment.NewLine + pDurum;
        }
        public string RezervasyonListesiGrupAd { get; set; }
        public List<RezervasyonListesiModel> RaporHareketler{ get { return this; } }
    }
}
