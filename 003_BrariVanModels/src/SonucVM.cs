/*
 * A result pair: a bool named in lower case, sonuc, and its SonucMesaj text.
 */
namespace BrariVan.Models;

public class SonucVM
{
    public bool sonuc { get; set; }
    public string SonucMesaj { get; set; }
}
