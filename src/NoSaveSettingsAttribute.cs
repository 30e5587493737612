using System;

namespace BlogEngine.Core
{
  /// <summary>
  /// Class can't be inherited
  /// </summary>
  [AttributeUsage(AttributeTargets.Property)]
  internal sealed class NoSaveSettingsAttribute : Attribute
  {
  }
}
