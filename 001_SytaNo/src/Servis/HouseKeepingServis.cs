/*
 * Wraps three housekeeping calls on the housekeeper controller, each made through the inherited
 * Gonder helper: the room status list, a room status change, and a check for a work order already
 * started on a room.
 */
using BrariVan.Models.ViewModel;
using BrariVan.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;
using SytaNo.Sabitler;
using Tuple = System.Tuple;

namespace SytaNo.Servis
{
    public class HouseKeepingServis : ServisBase
    {

        public async Task<List<HouseKeepingModel>> HouseKeepingDurumGetir()
        {
            List<HouseKeepingModel> list = await Gonder<string, List<HouseKeepingModel>>("housekeeper", "HouseKeepingDurumGetir", string.Empty);
            return list;
        }

        public async Task<SonucVM> OdaDurumDegistir(int pOdaID,int pKullaniciId,string pDurumKod)
        {
            // Gonder carries a single payload, so the room id, user id and status code are packed
            // into one tuple in that order.
            Tuple<int, int, string> t = new Tuple<int, int, string>(pOdaID, pKullaniciId, pDurumKod);
            SonucVM sonucVM = await Gonder<Tuple<int, int, string>, SonucVM>("housekeeper", "OdaDurumDegistir", t);
            return sonucVM;
        }

        public async Task<IsEmir> BaslamisIsEmirKontrol(int pOdaID)
        {
            IsEmir Isemir = await Gonder<int,IsEmir>("housekeeper", "BaslamisIsEmirKontrol", pOdaID);
            return Isemir;
        }
    }
}
