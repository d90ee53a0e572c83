namespace BrariVan.Models.ViewModel;

/// <summary>
/// A user's permissions returned at login; the app reads none of them.
/// </summary>
public class YetkilerVM
{
}
