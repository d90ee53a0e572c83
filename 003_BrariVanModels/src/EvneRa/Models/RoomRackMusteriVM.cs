/*
 * A plain class with no mapping attributes that pairs an OdaId with name, plate and flag fields;
 * VipTipId is its only nullable member.
 */
namespace EvneRa.Models
{
    public class RoomRackMusteriVM
    {
        public int OdaId { get; set; }

        public bool DogumGunuMu { get; set; }

        public int? VipTipId { get; set; }

        public string AracPlaka { get; set; }

        public string Ad { get; set; }

        public string Soyad { get; set; }
    }
}
