// Stand-in for the Wi-Fi adapter library (NativeWifi), which is Windows only and drives a device.
// It has only what PicoConfigurationTest calls: it joins a WPA-PSK network when the SSID has 1 to
// 32 characters and the key 8 to 63, and leaves it; no radio is reached through it.
using System;

namespace NativeWifi
{
  /// <summary>
  /// Joins and leaves one Wi-Fi network at a time.
  /// </summary>
  public class WifiClient
  {
    private string joinedSsid;

    /// <summary>
    /// Joins the network; false when the SSID or the WPA-PSK key is not of a valid length.
    /// </summary>
    public bool Connect(string ssid, string key)
    {
      if (String.IsNullOrEmpty(ssid) || ssid.Length > 32 || key == null || key.Length < 8 || key.Length > 63)
      {
        return false;
      }

      this.joinedSsid = ssid;
      return true;
    }

    public void Disconnect()
    {
      this.joinedSsid = null;
    }
  }
}
