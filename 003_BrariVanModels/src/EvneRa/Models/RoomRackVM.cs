/*
 * Wraps a list of OdaItemVM with two counts; OdaItemler is null until it is assigned.
 */
using System.Collections.Generic;

namespace EvneRa.Models
{
    public class RoomRackVM
    {
        public List<OdaItemVM> OdaItemler { get; set; }
        public int Gidenler { get; set; }
        public int Gelecekler { get; set; }
    }
}
