/*
 * Fetches the current-account list by sending the flag to the cari controller's CarileriGetir
 * action through the inherited Gonder helper, then returns the list it yields.
 */
using BrariVan.Models.ViewModel;
using BrariVan.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;
using SytaNo.Sabitler;

namespace SytaNo.Servis
{
    public class CariServis : ServisBase
    {
        public async Task<List<CariModel>> CarilerGetir(bool pBorcAlacak)
        {
            List<CariModel> list = await Gonder<bool, List<CariModel>>("cari", "CarileriGetir", pBorcAlacak);
            return list;
        } 
    }
}
