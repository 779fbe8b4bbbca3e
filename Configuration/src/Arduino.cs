/*
 * Holds the serial port name and baud rate; BaudRate must exceed zero.
 */
#region

using PostSharp.Patterns.Contracts;

#endregion

namespace Configuration
{
  public class Arduino
  {
    public string Port { get; set; }


    [StrictlyPositive]
    public int BaudRate { get; set; }
  }
}
