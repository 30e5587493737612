using System.Collections.Generic;

namespace BlogEngine.Core
{
  /// <summary>
  /// Entity which represents culture settings in Provider Model
  /// </summary>
  public class CultureCollectionItem
  {
    private string _cultureName;
    private byte _cultureId;
    private bool _active;

    /// <summary>
    /// Create a CultureCollectionItem
    /// </summary>
    /// <param name="cultureName">string name of the culture</param>
    /// <param name="cultureId">byte id in DB</param>
    /// <param name="active">bool active field</param>
    public CultureCollectionItem(string cultureName, byte cultureId, bool active)
    {
      _cultureName = cultureName;
      _cultureId = cultureId;
      _active = active;
    }

    /// <summary>
    /// String culture name
    /// </summary>
    public string CultureName
    {
      get { return _cultureName; }
    }
    
    /// <summary>
    /// Makes culture active or other way
    /// </summary>
    public bool Active
    {
      // Active can be changed after creation, but name and ID cannot.
      get { return _active; }
      set { _active = value; }
    }
    
    /// <summary>
    /// Culture ID (byte)
    /// </summary>
    public byte CultureID
    {
      get { return _cultureId; }
    }
  }

  /// <summary>
  /// Collection of the cultures settins from Provider Model
  /// </summary>
  public class CultureCollection : List<CultureCollectionItem>
  {
    /// <summary>
    /// Gets culture by text name
    /// </summary>
    /// <param name="cultureName"></param>
    /// <returns></returns>
    public CultureCollectionItem this[string cultureName]
    {
      get
      {
        foreach (var item in this)
        {
          // The match is exact and case-sensitive. A null name matches an item whose name is null.
          // With duplicate names, the first in list order wins.
          if (item.CultureName == cultureName)
            return item;
        }

        // Returns null rather than throwing when no name matches, so callers must check for null.
        return null;
      }
    }

    /// <summary>
    /// Gets culture by ID (numeric)
    /// </summary>
    /// <param name="cultureId"></param>
    /// <returns></returns>
    public CultureCollectionItem this[int cultureId]
    {
      get
      {
        // This indexer hides the positional List indexer, so an int looks up by culture ID, not
        // position. The cast keeps only the low byte unless checked arithmetic is on, so 256
        // matches ID 0.
        return this[(byte)cultureId];
      }
    }

    /// <summary>
    /// Gets culture by ID (numeric)
    /// </summary>
    /// <param name="cultureId"></param>
    /// <returns></returns>
    public CultureCollectionItem this[byte cultureId]
    {
      get
      {
        // With duplicate IDs, the first in list order wins. Returns null when none matches.
        foreach (var item in this)
        {
          if (item.CultureID == cultureId)
            return item;
        }

        return null;
      }
    }
  }
}
