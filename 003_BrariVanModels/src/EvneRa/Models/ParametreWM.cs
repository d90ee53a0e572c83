/*
 * Holds one string key and value pair, both null until set.
 */
namespace EvneRa.Models
{
    public class ParametreWM
    {
        public string Anahtar { get; set; }
        public string Deger { get; set; }
    }
}
