using System;
using BlogEngine.Core;

// The caller fills the front end's cultures.
var cultures = BlogSettings.Instance.CultureFrontend;
cultures.Add(new CultureCollectionItem("en-US", 1, true));
cultures.Add(new CultureCollectionItem("de-DE", 2, false));

// One looked up by name, the other by ID.
foreach (var culture in new[] { cultures["en-US"], cultures[2] })
  Console.WriteLine($"{culture.CultureName}: ID {culture.CultureID}, active {culture.Active}");

// The same key and culture, given by name and by ID.
var byName = new KeyCulturePair<string>("welcome", "en-US");
var byId = new KeyCulturePair<string>("welcome", (byte)1);
var other = new KeyCulturePair<string>("welcome", "de-DE");
Console.WriteLine($"{byName} (by name) == {byId} (by ID): {byName == byId}");
Console.WriteLine($"{byName} (en-US) == {other} (de-DE): {byName == other}");
