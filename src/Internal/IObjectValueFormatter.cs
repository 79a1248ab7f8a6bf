namespace Privifen.Vanguard.CustomGetSet.Internal
{
  /// <summary>
  /// Turns an object's raw value into the text that the history shows.
  /// </summary>
  internal interface IObjectValueFormatter
  {
    string Format(string objectName, string objectId, string objectDataType, string objectValue);
  }
}
