/*
 * Numeric codes for the serial protocol: 100 to 142 are commands sent as the first byte, and 201
 * to 204 belong to the ping and reply exchange.
 */
namespace ArduinoConnection
{
  internal static class CommandRepresentations
  {
    public const int DisableLaserCommand = 100;
    public const int EnableLaserCommand = 101;
    internal const int RotateLaserCwCommand = 110;
    internal const int RotateLaserCcwCommand = 111;
    internal const int RotateTurnTableCwCommand = 120;
    internal const int RotateTurnTableCcwCommand = 121;
    internal const int EnableLightCommand = 130;
    internal const int DisableLightCommand = 131;
    internal const int EnableMicroSteppingCommand = 141;
    internal const int DisableMicroSteppingCommand = 142;

    /// <summary>
    /// Sent alone when probing a port; the single reply byte must equal Ack.
    /// </summary>
    internal const int Ping = 201;
    internal const int Ack = 202;
    internal const int Nack = 203;
    internal const int Error = 204;
  }
}
