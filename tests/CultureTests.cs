/*
 * Checks, against the shared front-end culture collection, lookup of cultures by name and by ID,
 * and the pairing and equality of keys with cultures. The constructor empties and refills that
 * collection before each test, so each test starts from the same two cultures.
 */
using Xunit;

namespace BlogEngine.Core.Tests
{
  // One class for all, since the tests share BlogSettings.Instance and xunit runs a class's tests in turn.
  public class CultureTests
  {
    private readonly CultureCollection _cultures = BlogSettings.Instance.CultureFrontend;

    public CultureTests()
    {
      // The collection is the one shared settings object's, so without clearing it each test would
      // add both cultures again.
      _cultures.Clear();
      _cultures.Add(new CultureCollectionItem("en-US", 7, true));
      // ID 0 lets a lookup by 0 succeed while a lookup by the unused ID 1 must miss.
      _cultures.Add(new CultureCollectionItem("de-DE", 0, false));
    }

    [Fact]
    public void LooksUpCultureByName()
    {
      Assert.Equal(7, _cultures["en-US"].CultureID);
      // Name lookup is expected to be case-sensitive and to return null on a miss, not throw.
      Assert.Null(_cultures["EN-us"]);
      Assert.Null(_cultures["fr-FR"]);
    }

    [Fact]
    public void LooksUpCultureById()
    {
      Assert.Equal("de-DE", _cultures[0].CultureName);
      Assert.Equal("en-US", _cultures[(byte)7].CultureName);
      Assert.Null(_cultures[1]);
    }

    [Fact]
    public void PairsKeyWithFrontendCulture()
    {
      Assert.Equal("de-DE", new KeyCulturePair<string>("home", "de-DE").Culture.CultureName);
      Assert.Equal("en-US", new KeyCulturePair<string>("home", (byte)7).Culture.CultureName);
      // An unknown culture name is expected to leave Culture null, not throw.
      Assert.Null(new KeyCulturePair<string>("home", "fr-FR").Culture);
    }

    [Fact]
    public void ComparesPairs()
    {
      var byName = new KeyCulturePair<string>("home", "en-US");
      var byId = new KeyCulturePair<string>("home", (byte)7);
      var otherKey = new KeyCulturePair<string>("about", "en-US");
      var otherCulture = new KeyCulturePair<string>("home", "de-DE");
      var keyOnly = new KeyCulturePair<string>("home");
      KeyCulturePair<string> none = null;

      Assert.True(byName == byId);
      Assert.False(byName != byId);
      Assert.True(byName.Equals(byId));
      Assert.False(byName == otherKey);
      Assert.True(byName != otherKey);
      Assert.False(byName.Equals(otherKey));
      Assert.False(byName == otherCulture);
      Assert.True(byName != otherCulture);
      Assert.False(byName.Equals(otherCulture));
      Assert.True(none == null);
      Assert.False(byName == none);
      Assert.True(byName != none);
      Assert.Equal(byName.GetHashCode(), byId.GetHashCode());
      // A pair with no culture is expected to equal one whose culture name is not found.
      Assert.True(keyOnly == new KeyCulturePair<string>("home", "fr-FR"));
      Assert.True(keyOnly.Equals(new KeyCulturePair<string>("home")));
      // A pair with a found culture is expected to differ from a key-only pair, in both
      // directions.
      Assert.True(byName != keyOnly);
      Assert.False(keyOnly.Equals(byName));
      Assert.Equal("home", byName.ToString());
    }
  }
}
