/*
 * Turns raw object values, given as strings, into display text of the form "raw (label)".
 * ObjectValueFormatter fills a map from object-name prefix to formatter method once, in its
 * constructor. Format then only reads that map: it cuts the name at its first period, looks the
 * prefix up, and either runs the matching method or returns the value untouched. Most formatters
 * parse an integer and switch on known codes. The two error-status formatters pass the integer to
 * ShortErrorTranslator, which reports each named flag bit as set or clear; the names of the set
 * flags are joined with commas.
 */
using System.Collections.Generic;
using System;
using System.Linq;

namespace Privifen.Vanguard.CustomGetSet.Internal
{
  /// <summary>
  /// Formatters are kept per object-name prefix and chosen at call time. Input that cannot be
  /// parsed as an int falls through to the raw string in every formatter, so a bad value is shown
  /// as-is rather than raising an error.
  /// </summary>
  internal class ObjectValueFormatter : IObjectValueFormatter
  {
    /// <summary>
    /// Lookup uses the default string comparer, so keys match exactly and case-sensitively.
    /// "dmsControlMode" and "DmsControlMode" are different keys.
    /// </summary>
    private readonly Dictionary<string, Func<string, string>> _objectFormatters = new Dictionary<string, Func<string, string>>();

    #region LifeCycle

    /// <summary>
    /// The map is filled with indexer assignment, not Add. Registering the same key a second time
    /// replaces the earlier delegate and does not throw.
    /// </summary>
    public ObjectValueFormatter()
    {
      _objectFormatters["globalTime"] = Format_GlobalTime;
      _objectFormatters["dmsActivateMessageState"] = Format_ActivateMessageState;
      _objectFormatters["dmsActivateMsgError"] = Format_ActivateMsgError;
      _objectFormatters["dmsValidateMessageError"] = Format_ValidateMessageError;
      _objectFormatters["dmsMultiSyntaxError"] = Format_MultiSyntaxError;
      _objectFormatters["dmsMsgSourceMode"] = Format_MsgSourceMode;

      _objectFormatters["daktDiagBitmapType"] = Format_DiagBitmapType;
      _objectFormatters["daktDiagBitmapDescription"] = Format_DiagBitmapDescription;
      _objectFormatters["daktDiagBitmapStatus"] = Format_DiagBitmapStatus;
      _objectFormatters["daktFileTransferStatus"] = Format_FileTransferStatus;
      _objectFormatters["dmsMessageStatus"] = Format_MessageStatus;
      _objectFormatters["dmsGraphicStatus"] = Format_GraphicStatus;
      _objectFormatters["dmsMessageRunTimePriority"] = Format_MessageRunTimePriority;
      _objectFormatters["dmsControlMode"] = Format_ControlMode;
      _objectFormatters["dmsMessageTimeRemaining"] = Format_MessageTimeRemaining;

      _objectFormatters["shortErrorStatus"] = Format_ShortErrorStatus;
      _objectFormatters["controllerErrorStatus"] = Format_ControllerErrorStatus;

      _objectFormatters["daktTestMode"] = Format_DaktTestMode;
      _objectFormatters["dmsIllumControl"] = Format_IllumControl;
    }

    #endregion

    #region IObjectValueFormatter Implementation
    /// <summary>
    ///   Formats the given object value.
    /// </summary>
    /// <param name="objectName"> Name of the object. </param>
    /// <param name="objectId"> Object identification. </param>
    /// <param name="objectDataType"> Type of the object data. </param>
    /// <param name="objectValue"> The object value. </param>
    /// <returns> A formatted string of the given value. </returns>
    public string Format(string objectName, string objectId, string objectDataType, string objectValue)
    {
      // With no period in the name, the whole name is the lookup key. A null objectName throws
      // here when IndexOf is called.
      string objectKey = objectName;

      int indexOfPeriod = objectName.IndexOf('.');
      // Only a period after the first character splits the name: "dmsMessageStatus.3" becomes
      // "dmsMessageStatus". A name starting with a period, such as ".x", is looked up whole.
      if (indexOfPeriod > 0)
      {
        objectKey = objectName.Substring(0, indexOfPeriod);
      }

      // objectId and objectDataType play no part in choosing or running a formatter; only the
      // prefix of objectName does.
      if (_objectFormatters.ContainsKey(objectKey))
      {
        Func<string, string> valueDelegate = _objectFormatters[objectKey];
        return valueDelegate(objectValue);
      }

      // Names without a registered prefix pass through with their value unchanged, with no
      // parenthesised label.
      return objectValue;
    }
    #endregion

    #region Private Static Object Formatters

    /// <summary>
    /// Reads the value as whole seconds after 1970-01-01 00:00 UTC. For example, "86400" gives a
    /// timestamp one day later. The label comes from DateTime.ToString, so its text depends on the
    /// current culture.
    /// </summary>
    public static string Format_GlobalTime(string objectValue)
    {
      var value = 0;
      // TryParse fails on null, empty, non-numeric or out-of-range text, leaving the raw string to
      // be returned below. Negative values parse and give times before 1970.
      if (int.TryParse(objectValue, out value))
      {
        var timeStamp = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        // The TimeSpan constructor's seconds argument is an int, so the reachable range is limited
        // to what an int can count in seconds from the epoch.
        timeStamp = timeStamp + new TimeSpan(0, 0, value);
        return FormatValue(objectValue, timeStamp.ToString());
      }

      return objectValue;
    }

    /// <summary>
    /// Handles codes 1 to 4. Any other integer, including 0, is labelled "???" while keeping the
    /// raw text in front.
    /// </summary>
    private static string Format_ActivateMessageState(string objectValue)
    {
      int value;
      if (int.TryParse(objectValue, out value))
      {
        // The same parse-then-switch shape is repeated in the formatters below. Only the code
        // tables and the handling of unknown codes differ.
        switch (value)
        {
          case 1:
            return FormatValue(objectValue, "Fast Activating Sign");
          case 2:
            return FormatValue(objectValue, "Slow Activated Ok");
          case 3:
            return FormatValue(objectValue, "Slow Activated Error");
          case 4:
            return FormatValue(objectValue, "Slow Activating");
          default:
            return FormatValue(objectValue, "???");
        }
      }

      return objectValue;
    }

    /// <summary>
    /// Codes 1 to 11 are named. Code 2 means no error, and code 8 is the one that points to the
    /// MULTI syntax formatter's detail.
    /// </summary>
    private static string Format_ActivateMsgError(string objectValue)
    {
      int value;
      if (int.TryParse(objectValue, out value))
      {
        switch (value)
        {
          case 1:
            return FormatValue(objectValue, "Other");
          case 2:
            return FormatValue(objectValue, "None");
          case 3:
            return FormatValue(objectValue, "Activation priority too low");
          case 4:
            return FormatValue(objectValue, "Message status not valid");
          case 5:
            return FormatValue(objectValue, "Memory type not supported");
          case 6:
            return FormatValue(objectValue, "Message index not defined");
          case 7:
            return FormatValue(objectValue, "Message CRC does not match");
          case 8:
            return FormatValue(objectValue, "MULTI syntax error");
          case 9:
            return FormatValue(objectValue, "Controller in local mode");
          case 10:
            return FormatValue(objectValue, "Controller in remote mode");
          case 11:
            return FormatValue(objectValue, "Controller in override mode");
          default:
            return FormatValue(objectValue, "???");
        }
      }

      return objectValue;
    }

    /// <summary>
    /// Five codes are named, 1 to 5. Anything else, including 0 and negatives, falls into the "???"
    /// default.
    /// </summary>
    private static string Format_ValidateMessageError(string objectValue)
    {
      int value;
      if (int.TryParse(objectValue, out value))
      {
        switch (value)
        {
          case 1:
            return FormatValue(objectValue, "Other");
          case 2:
            return FormatValue(objectValue, "None");
          case 3:
            return FormatValue(objectValue, "Beacons");
          case 4:
            return FormatValue(objectValue, "Pixel Service");
          case 5:
            return FormatValue(objectValue, "MULTI Syntax");
          default:
            return FormatValue(objectValue, "???");
        }
      }

      return objectValue;
    }

    /// <summary>
    /// Covers codes 1 to 15. For example, "6" becomes "6 (Font Not Defined)" and "16" becomes "16
    /// (???)".
    /// </summary>
    private static string Format_MultiSyntaxError(string objectValue)
    {
      int value;
      if (int.TryParse(objectValue, out value))
      {
        switch (value)
        {
          case 1:
            return FormatValue(objectValue, "Other");
          case 2:
            return FormatValue(objectValue, "None");
          case 3:
            return FormatValue(objectValue, "Unsupported Tag");
          case 4:
            return FormatValue(objectValue, "Unsupported Tag Value");
          case 5:
            return FormatValue(objectValue, "Text Too Big");
          case 6:
            return FormatValue(objectValue, "Font Not Defined");
          case 7:
            return FormatValue(objectValue, "Character Not Defined");
          case 8:
            return FormatValue(objectValue, "Field Device Not Connected");
          case 9:
            return FormatValue(objectValue, "Field Device Error");
          case 10:
            return FormatValue(objectValue, "Flash Region Error");
          case 11:
            return FormatValue(objectValue, "Tag Conflict");
          case 12:
            return FormatValue(objectValue, "Too Many Pages");
          case 13:
            return FormatValue(objectValue, "Font CRC Mismatch");
          case 14:
            return FormatValue(objectValue, "Graphic CRC Mismatch");
          case 15:
            return FormatValue(objectValue, "Graphic Not Defined");
          default:
            return FormatValue(objectValue, "???");
        }
      }

      return objectValue;
    }

    /// <summary>
    /// Maps codes 1 to 14 for where a message came from. Unlisted integers are labelled "???".
    /// </summary>
    private static string Format_MsgSourceMode(string objectValue)
    {
      int value;
      if (int.TryParse(objectValue, out value))
      {
        switch (value)
        {
          case 1:
            return FormatValue(objectValue, "Other");
          case 2:
            return FormatValue(objectValue, "Local");
          case 3:
            return FormatValue(objectValue, "External");
          case 4:
            return FormatValue(objectValue, "Other Com1");
          case 5:
            return FormatValue(objectValue, "Other Com2");
          case 6:
            return FormatValue(objectValue, "Other Com3");
          case 7:
            return FormatValue(objectValue, "Other Com4");
          case 8:
            return FormatValue(objectValue, "Central");
          case 9:
            return FormatValue(objectValue, "Schedule");
          case 10:
            return FormatValue(objectValue, "Long Power Recovery");
          case 11:
            return FormatValue(objectValue, "Reset");
          case 12:
            return FormatValue(objectValue, "Communication Loss");
          case 13:
            return FormatValue(objectValue, "Short Power Recovery");
          case 14:
            return FormatValue(objectValue, "End Duration");
          default:
            return FormatValue(objectValue, "???");
        }
      }

      return objectValue;
    }

    /// <summary>
    /// Five codes are known, 1 to 5. For example, "5" gives "5 (PNG)".
    /// </summary>
    private static string Format_DiagBitmapType(string objectValue)
    {
      int value;
      if (int.TryParse(objectValue, out value))
      {
        switch (value)
        {
          case 1:
            return FormatValue(objectValue, "Bitmap 1-bit");
          case 2:
            return FormatValue(objectValue, "Bitmap 16-bit");
          case 3:
            return FormatValue(objectValue, "Bitmap 2-bit");
          case 4:
            return FormatValue(objectValue, "Bitmap 3-bit");
          case 5:
            return FormatValue(objectValue, "PNG");
          default:
            return FormatValue(objectValue, "???");
        }
      }

      return objectValue;
    }

    /// <summary>
    /// This table starts at 2, so both 0 and 1 fall into the "???" default, as does anything above
    /// 19.
    /// </summary>
    private static string Format_DiagBitmapDescription(string objectValue)
    {
      int value;
      if (int.TryParse(objectValue, out value))
      {
        switch (value)
        {
          case 2:
            return FormatValue(objectValue, "Page 1 with errors");
          case 3:
            return FormatValue(objectValue, "Page 2 with errors");
          case 4:
            return FormatValue(objectValue, "Page 3 with errors");
          case 5:
            return FormatValue(objectValue, "Page 4 with errors");
          case 6:
            return FormatValue(objectValue, "Page 5 with errors");
          case 7:
            return FormatValue(objectValue, "Page 6 with errors");
          case 8:
            return FormatValue(objectValue, "Current Display");
          case 9:
            return FormatValue(objectValue, "Pixel Test Results");
          case 10:
            return FormatValue(objectValue, "Real Time Pixel Results");
          case 11:
            return FormatValue(objectValue, "Module Voltages Power Supply 1");
          case 12:
            return FormatValue(objectValue, "Module Voltages Power Supply 2");
          case 13:
            return FormatValue(objectValue, "Module Temperatures");
          case 14:
            return FormatValue(objectValue, "Page 1");
          case 15:
            return FormatValue(objectValue, "Page 2");
          case 16:
            return FormatValue(objectValue, "Page 3");
          case 17:
            return FormatValue(objectValue, "Page 4");
          case 18:
            return FormatValue(objectValue, "Page 5");
          case 19:
            return FormatValue(objectValue, "Page 6");
          default:
            return FormatValue(objectValue, "???");
        }
      }

      return objectValue;
    }

    /// <summary>
    /// Four codes, 1 to 4. Anything else gets the "???" label.
    /// </summary>
    private static string Format_DiagBitmapStatus(string objectValue)
    {
      int value;
      if (int.TryParse(objectValue, out value))
      {
        switch (value)
        {
          case 1:
            return FormatValue(objectValue, "Empty");
          case 2:
            return FormatValue(objectValue, "Valid");
          case 3:
            return FormatValue(objectValue, "Error");
          case 4:
            return FormatValue(objectValue, "Update Request");
          default:
            return FormatValue(objectValue, "???");
        }
      }

      return objectValue;
    }

    /// <summary>
    /// Unlike most tables here, 0 is a named code ("Idle"), so "0" becomes "0 (Idle)" rather than
    /// "0 (???)".
    /// </summary>
    private static string Format_FileTransferStatus(string objectValue)
    {
      int value;
      if (int.TryParse(objectValue, out value))
      {
        switch (value)
        {
          case 0:
            return FormatValue(objectValue, "Idle");
          case 1:
            return FormatValue(objectValue, "Validating");
          case 2:
            return FormatValue(objectValue, "Valid");
          case 3:
            return FormatValue(objectValue, "Error");
          case 4:
            return FormatValue(objectValue, "Transfer Request");
          case 5:
            return FormatValue(objectValue, "Validate Request");
          case 6:
            return FormatValue(objectValue, "Commit Request");
          case 7:
            return FormatValue(objectValue, "Get File Request");
          case 8:
            return FormatValue(objectValue, "Get Packet Request");
          case 9:
            return FormatValue(objectValue, "Get File Status Request");
          case 10:
            return FormatValue(objectValue, "Remove Request");
          case 11:
            return FormatValue(objectValue, "Directory Request");
          case 12:
            return FormatValue(objectValue, "Move Copy Request");
          case 13:
            return FormatValue(objectValue, "Move Request");
          case 14:
            return FormatValue(objectValue, "Copy Request");
          default:
            return FormatValue(objectValue, "???");
        }
      }

      return objectValue;
    }

    /// <summary>
    /// Eight codes, 1 to 8, cover both states and request codes.
    /// </summary>
    private static string Format_MessageStatus(string objectValue)
    {
      int value;
      if (int.TryParse(objectValue, out value))
      {
        switch (value)
        {
          case 1:
            return FormatValue(objectValue, "Not Used");
          case 2:
            return FormatValue(objectValue, "Modifying");
          case 3:
            return FormatValue(objectValue, "Validating");
          case 4:
            return FormatValue(objectValue, "Valid");
          case 5:
            return FormatValue(objectValue, "Error");
          case 6:
            return FormatValue(objectValue, "Modify Request");
          case 7:
            return FormatValue(objectValue, "Validate Rquest");
          case 8:
            return FormatValue(objectValue, "Not Used Request");
          default:
            return FormatValue(objectValue, "???");
        }
      }

      return objectValue;
    }

    /// <summary>
    /// Nine codes, 1 to 9, cover both states and request codes.
    /// </summary>
    private static string Format_GraphicStatus(string objectValue)
    {
      int value;
      if (int.TryParse(objectValue, out value))
      {
        switch (value)
        {
          case 1:
            return FormatValue(objectValue, "Not Used");
          case 2:
            return FormatValue(objectValue, "Modifying");
          case 3:
            return FormatValue(objectValue, "Calculating Id");
          case 4:
            return FormatValue(objectValue, "Ready For Use");
          case 5:
            return FormatValue(objectValue, "In Use");
          case 6:
            return FormatValue(objectValue, "Permanent");
          case 7:
            return FormatValue(objectValue, "Modify Request");
          case 8:
            return FormatValue(objectValue, "Validate Rquest");
          case 9:
            return FormatValue(objectValue, "Not Used Request");
          default:
            return FormatValue(objectValue, "???");
        }
      }

      return objectValue;
    }

    /// <summary>
    /// Only six exact values are named, taken from a 1 to 255 scale. Any value in between, such as
    /// "100", is returned as plain "100" with no parenthesised label, rather than "???".
    /// </summary>
    private static string Format_MessageRunTimePriority(string objectValue)
    {
      int value;
      if (int.TryParse(objectValue, out value))
      {
        switch (value)
        {
          case 1:
            return FormatValue(objectValue, "Blank");
          case 10:
            return FormatValue(objectValue, "Minimal");
          case 64:
            return FormatValue(objectValue, "Low");
          case 128:
            return FormatValue(objectValue, "Normal");
          case 190:
            return FormatValue(objectValue, "High");
          case 255:
            return FormatValue(objectValue, "Emergency");
          default:
            // Unnamed priorities return the raw string, not "???". Code reading the output should
            // not expect a label on every value.
            return objectValue;
        }
      }

      return objectValue;
    }

    /// <summary>
    /// Like the priority formatter, unknown codes return the bare value, not "???". For example,
    /// "7" stays "7".
    /// </summary>
    private static string Format_ControlMode(string objectValue)
    {
      int value;
      if (int.TryParse(objectValue, out value))
      {
        switch (value)
        {
          case 1:
            return FormatValue(objectValue, "Other");
          case 2:
            return FormatValue(objectValue, "Local");
          case 3:
            return FormatValue(objectValue, "External");
          case 4:
            return FormatValue(objectValue, "Central");
          case 5:
            return FormatValue(objectValue, "Central Override");
          case 6:
            return FormatValue(objectValue, "Simulation");
          default:
            return objectValue;
        }
      }

      return objectValue;
    }

    /// <summary>
    /// No code table here: every parsed integer gets a label.
    /// </summary>
    private static string Format_MessageTimeRemaining(string objectValue)
    {
      int value;
      if (int.TryParse(objectValue, out value))
      {
        switch (value)
        {
          // 0xFFFF is 65535. That value alone is shown as "Infinite" instead of a minute count.
          case 0xFFFF:
            return FormatValue(objectValue, "Infinite");
          default:
            // The count is printed from the parsed int, so "+030" becomes "+030 (30 minutes)". The
            // raw text is kept in front while the label is normalised.
            return FormatValue(objectValue, string.Format("{0} minutes", value));
        }
      }

      return objectValue;
    }

    /// <summary>
    /// Zero is labelled "None". Any other value is split into the names of its set bits.
    /// </summary>
    private static string Format_ShortErrorStatus(string objectValue)
    {
      int value;
      if (int.TryParse(objectValue, out value))
      {
        // Without this check, 0 would produce an empty flag list and the output "0 ()".
        if (value == 0)
        {
          return FormatValue(objectValue, "None");
        }

        // The translator returns an entry for each named flag, whether set or not. Bits the enum
        // does not name, such as 1, add nothing, so "1" would give "1 ()".
        Dictionary<ShortErrorTranslator.ShortErrorBitmask, bool> errorBitMaskValues = ShortErrorTranslator.TranslateShortErrorBitmask(value);
        // Only flags whose entry is true are kept. Key.ToString gives the enum member name, for
        // example 6 gives "Communications,Power".
        IEnumerable<string> errorFlags = errorBitMaskValues.Where(pair => pair.Value).Select(pair => pair.Key.ToString());
        string formattedValue = string.Join(",", errorFlags);

        return FormatValue(objectValue, formattedValue);
      }

      return objectValue;
    }

    private static string Format_ControllerErrorStatus(string objectValue)
    {
      int value;
      if (int.TryParse(objectValue, out value))
      {
        if (value == 0)
        {
          return FormatValue(objectValue, "None");
        }

        // Other, PROM, ProgramProcessor, RAM and Interface are tested, lowest bit first. An input
        // of 1 gives "1 (Other)", and 3 gives "3 (Other,PROM)".
        Dictionary<ShortErrorTranslator.ControllerErrorMask, bool> errorBitMaskValues = ShortErrorTranslator.TranslateControllerErrorBitmask(value);
        // Entries are filtered to set flags and turned into member names in the order the
        // translator added them.
        IEnumerable<string> errorFlags = errorBitMaskValues.Where(pair => pair.Value).Select(pair => pair.Key.ToString());
        string formattedValue = string.Join(",", errorFlags);

        return FormatValue(objectValue, formattedValue);
      }

      return objectValue;
    }

    /// <summary>
    /// Returns the value unchanged. Being registered under "daktTestMode" therefore gives the same
    /// output as having no formatter at all.
    /// </summary>
    private static string Format_DaktTestMode(string objectValue)
    {
      return objectValue;
    }

    /// <summary>
    /// Six codes, 1 to 6. Unlisted integers, including 0, are labelled "???".
    /// </summary>
    private static string Format_IllumControl(string objectValue)
    {
      int value = 0;
      if (int.TryParse(objectValue, out value))
      {
        switch (value)
        {
          case 1:
            return FormatValue(objectValue, "Other");
          case 2:
            return FormatValue(objectValue, "Photocell");
          case 3:
            return FormatValue(objectValue, "Timer");
          case 4:
            return FormatValue(objectValue, "Manual");
          case 5:
            return FormatValue(objectValue, "Manual Direct");
          case 6:
            return FormatValue(objectValue, "Manual Indexed");
          default:
            return FormatValue(objectValue, "???");
        }
      }

      return objectValue;
    }

    #endregion

    #region Methods
    /// <summary>
    /// Every label in this class is built here. ("3", "Error") gives "3 (Error)", and the raw text
    /// is kept exactly as received.
    /// </summary>
    private static string FormatValue(string rawValue, string formattedValue)
    {
      return string.Format("{0} ({1})", rawValue, formattedValue);
    }
    #endregion
  }

  /// <summary>
  /// Splits an error integer into one true or false entry per named flag. The object formatters
  /// above join the true entries into their labels.
  /// </summary>
  public static class ShortErrorTranslator
  {
    #region Methods

    /// <summary>
    /// Adds the 14 named flags in ascending bit order, from 2 up to 16384. Bits outside that set,
    /// including bit 1, are never examined. For example, 10 (2 + 8) marks Communications and
    /// AttachedDevice true and the rest false. A negative input such as -1 has every bit set, so
    /// all 14 entries become true.
    /// </summary>
    public static Dictionary<ShortErrorBitmask, bool> TranslateShortErrorBitmask(int errorMask)
    {
      Dictionary<ShortErrorBitmask, bool> errorFlags = new Dictionary<ShortErrorBitmask, bool>();

      // Each flag is a single bit, so masking and comparing with the flag is the same as testing
      // that bit for being non-zero. Each block adds exactly one key, so Add never meets a
      // duplicate.
      if ((errorMask & (int)ShortErrorBitmask.Communications) != (int)ShortErrorBitmask.Communications)
      {
        errorFlags.Add(ShortErrorBitmask.Communications, false);
      }
      else
      {
        errorFlags.Add(ShortErrorBitmask.Communications, true);
      }

      if ((errorMask & (int)ShortErrorBitmask.Power) != (int)ShortErrorBitmask.Power)
      {
        errorFlags.Add(ShortErrorBitmask.Power, false);
      }
      else
      {
        errorFlags.Add(ShortErrorBitmask.Power, true);
      }

      if ((errorMask & (int)ShortErrorBitmask.AttachedDevice) != (int)ShortErrorBitmask.AttachedDevice)
      {
        errorFlags.Add(ShortErrorBitmask.AttachedDevice, false);
      }
      else
      {
        errorFlags.Add(ShortErrorBitmask.AttachedDevice, true);
      }

      if ((errorMask & (int)ShortErrorBitmask.Lamp) != (int)ShortErrorBitmask.Lamp)
      {
        errorFlags.Add(ShortErrorBitmask.Lamp, false);
      }
      else
      {
        errorFlags.Add(ShortErrorBitmask.Lamp, true);
      }

      if ((errorMask & (int)ShortErrorBitmask.Pixel) != (int)ShortErrorBitmask.Pixel)
      {
        errorFlags.Add(ShortErrorBitmask.Pixel, false);
      }
      else
      {
        errorFlags.Add(ShortErrorBitmask.Pixel, true);
      }

      if ((errorMask & (int)ShortErrorBitmask.Photocell) != (int)ShortErrorBitmask.Photocell)
      {
        errorFlags.Add(ShortErrorBitmask.Photocell, false);
      }
      else
      {
        errorFlags.Add(ShortErrorBitmask.Photocell, true);
      }

      if ((errorMask & (int)ShortErrorBitmask.Message) != (int)ShortErrorBitmask.Message)
      {
        errorFlags.Add(ShortErrorBitmask.Message, false);
      }
      else
      {
        errorFlags.Add(ShortErrorBitmask.Message, true);
      }

      if ((errorMask & (int)ShortErrorBitmask.Controller) != (int)ShortErrorBitmask.Controller)
      {
        errorFlags.Add(ShortErrorBitmask.Controller, false);
      }
      else
      {
        errorFlags.Add(ShortErrorBitmask.Controller, true);
      }

      if ((errorMask & (int)ShortErrorBitmask.TemperatureWarning) != (int)ShortErrorBitmask.TemperatureWarning)
      {
        errorFlags.Add(ShortErrorBitmask.TemperatureWarning, false);
      }
      else
      {
        errorFlags.Add(ShortErrorBitmask.TemperatureWarning, true);
      }

      if ((errorMask & (int)ShortErrorBitmask.ClimateControl) != (int)ShortErrorBitmask.ClimateControl)
      {
        errorFlags.Add(ShortErrorBitmask.ClimateControl, false);
      }
      else
      {
        errorFlags.Add(ShortErrorBitmask.ClimateControl, true);
      }

      if ((errorMask & (int)ShortErrorBitmask.CriticalTemperature) != (int)ShortErrorBitmask.CriticalTemperature)
      {
        errorFlags.Add(ShortErrorBitmask.CriticalTemperature, false);
      }
      else
      {
        errorFlags.Add(ShortErrorBitmask.CriticalTemperature, true);
      }

      if ((errorMask & (int)ShortErrorBitmask.DrumSignRotor) != (int)ShortErrorBitmask.DrumSignRotor)
      {
        errorFlags.Add(ShortErrorBitmask.DrumSignRotor, false);
      }
      else
      {
        errorFlags.Add(ShortErrorBitmask.DrumSignRotor, true);
      }

      if ((errorMask & (int)ShortErrorBitmask.DoorOpen) != (int)ShortErrorBitmask.DoorOpen)
      {
        errorFlags.Add(ShortErrorBitmask.DoorOpen, false);
      }
      else
      {
        errorFlags.Add(ShortErrorBitmask.DoorOpen, true);
      }

      if ((errorMask & (int)ShortErrorBitmask.Humidity) != (int)ShortErrorBitmask.Humidity)
      {
        errorFlags.Add(ShortErrorBitmask.Humidity, false);
      }
      else
      {
        errorFlags.Add(ShortErrorBitmask.Humidity, true);
      }

      return errorFlags;
    }

    /// <summary>
    /// Bits are tested in ascending order, one entry per named flag. Bits outside the named set
    /// are ignored.
    /// </summary>
    public static Dictionary<ControllerErrorMask, bool> TranslateControllerErrorBitmask(int bitmask)
    {
      // For example, 20 (16 + 4) marks ProgramProcessor and Interface true and Other, PROM and RAM
      // false.
      Dictionary<ControllerErrorMask, bool> errorFlags = new Dictionary<ControllerErrorMask, bool>();

      if ((bitmask & (int)ControllerErrorMask.Other) != (int)ControllerErrorMask.Other)
      {
        errorFlags.Add(ControllerErrorMask.Other, false);
      }
      else
      {
        errorFlags.Add(ControllerErrorMask.Other, true);
      }

      if ((bitmask & (int)ControllerErrorMask.PROM) != (int)ControllerErrorMask.PROM)
      {
        errorFlags.Add(ControllerErrorMask.PROM, false);
      }
      else
      {
        errorFlags.Add(ControllerErrorMask.PROM, true);
      }

      if ((bitmask & (int)ControllerErrorMask.ProgramProcessor) != (int)ControllerErrorMask.ProgramProcessor)
      {
        errorFlags.Add(ControllerErrorMask.ProgramProcessor, false);
      }
      else
      {
        errorFlags.Add(ControllerErrorMask.ProgramProcessor, true);
      }

      if ((bitmask & (int)ControllerErrorMask.RAM) != (int)ControllerErrorMask.RAM)
      {
        errorFlags.Add(ControllerErrorMask.RAM, false);
      }
      else
      {
        errorFlags.Add(ControllerErrorMask.RAM, true);
      }

      if ((bitmask & (int)ControllerErrorMask.Interface) != (int)ControllerErrorMask.Interface)
      {
        errorFlags.Add(ControllerErrorMask.Interface, false);
      }
      else
      {
        errorFlags.Add(ControllerErrorMask.Interface, true);
      }

      return errorFlags;
    }

    #endregion

    #region Enums
    /// <summary>
    /// Values are single bits from 2 to 16384. No member uses 1, so that bit has no name in short
    /// error output.
    /// </summary>
    [Flags]
    public enum ShortErrorBitmask
    {
      Communications = 2,
      Power = 4,
      AttachedDevice = 8,
      Lamp = 16,
      Pixel = 32,
      Photocell = 64,
      Message = 128,
      Controller = 256,
      TemperatureWarning = 512,
      ClimateControl = 1024,
      CriticalTemperature = 2048,
      DrumSignRotor = 4096,
      DoorOpen = 8192,
      Humidity = 16384
    }

    /// <summary>
    /// Five single-bit values, 1 to 16. Any bit above 16 has no member and is not reported by
    /// TranslateControllerErrorBitmask.
    /// </summary>
    [Flags]
    public enum ControllerErrorMask
    {
      Other = 1,
      PROM = 2,
      ProgramProcessor = 4,
      RAM = 8,
      Interface = 16
    }
    #endregion
  }
}
