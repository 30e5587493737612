namespace BlogEngine.Core
{
  /// <summary>
  /// The blog's settings, one instance shared by all
  /// </summary>
  public class BlogSettings
  {
    private static readonly BlogSettings _instance = new BlogSettings();
    private readonly CultureCollection _cultureFrontend = new CultureCollection();

    private BlogSettings()
    {
    }

    /// <summary>
    /// The one shared settings object
    /// </summary>
    public static BlogSettings Instance
    {
      get { return _instance; }
    }

    /// <summary>
    /// Cultures of the front end, from the Provider Model; the caller fills it
    /// </summary>
    [NoSaveSettings]
    public CultureCollection CultureFrontend
    {
      get { return _cultureFrontend; }
    }
  }
}
