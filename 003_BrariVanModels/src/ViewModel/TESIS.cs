/*
 * Holds TesisAdi and LisansKey as strings; LoginRS carries one as Tesis.
 */
namespace BrariVan.Models.ViewModel;

public class TESIS
{
    public string TesisAdi { get; set; }
    public string LisansKey { get; set; }
}
