/*
 * Drives a serial-attached device by sending a one-byte command code, sometimes followed by a
 * one-byte parameter, and reading a single reply byte that counts as success only if it equals
 * Ack. The constructor either uses the given port name or probes every port name, writing Ping and
 * waiting for Ack, with each probe bounded to 5 seconds. The chosen port is kept in currentPort;
 * each command opens it, writes, reads and closes it again, so the port is open only during a
 * call. On a serial error the port object is replaced with a fresh one for the same name and baud
 * rate.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Threading.Tasks;
using Logging;
using SharedObjects;

namespace ArduinoConnection
{
  public class ArduinoCommands
  {
    /// <summary>
    /// Used for every port this class creates, including probe ports and replacement ports.
    /// </summary>
    private readonly int baudRate;
    /// <summary>
    /// Stays null if probing found nothing; SendCommand then throws inside its try, logs the
    /// exception and returns false.
    /// </summary>
    private SerialPort currentPort;

    public bool PortFound { get; set; }
    public string PortString { get; private set; }

    [Log]
    [LogException]
    public ArduinoCommands(int baudRate, string portString = null)
    {
      Singleton<Logger>.Instance.LogInfo($"Starting arduino connection with baudrate:{baudRate}");
      this.baudRate = baudRate;

      // A null or empty name triggers probing; FindComPort's return value is ignored here because
      // it sets PortString and currentPort itself.
      if (string.IsNullOrEmpty(portString))
        FindComPort();
      else
      {
        PortString = portString;
        currentPort = new SerialPort(PortString, baudRate) {ReadTimeout = 2000};
      }
      if(currentPort!=null)
        currentPort.ErrorReceived += CurrentPortOnErrorReceived;
    }

    [Log]
    [LogException]
    private void CurrentPortOnErrorReceived(object sender, SerialErrorReceivedEventArgs serialErrorReceivedEventArgs)
    {
      if (currentPort != null)
      {
        // Detach the handler before disposing so the old port no longer calls back into this
        // class.
        currentPort.ErrorReceived -= CurrentPortOnErrorReceived;
        currentPort.Dispose();
        currentPort = null;
      }

      // Rebuilt with the same PortString, baudRate and 2000 ms read timeout as the constructor
      // uses.
      currentPort = new SerialPort(PortString, baudRate) { ReadTimeout = 2000 };

      if (currentPort != null)
        currentPort.ErrorReceived += CurrentPortOnErrorReceived;
    }

    [Log]
    public string FindComPort()
    {
      try
      {
        var ports = SerialPort.GetPortNames();

        // test all ports
        foreach (var testPort in ports)
        {
          // create a task with 5 seconds timeout to prevent any freezings
          var task = Task<string>.Factory.StartNew(() =>
          {
            Singleton<Logger>.Instance.LogInfo($"Testing COM port:{testPort}");
            var serial = new SerialPort(testPort, baudRate) { ReadTimeout = 2000 };
            // An empty string marks a port that did not answer with Ack.
            return DetectArduino(serial) ? testPort : string.Empty;
          });

          // Wait returns false after 5000 ms, and the loop moves on to the next port name.
          if (task.Wait(5000))
          {
            var result = task.Result;

            if (string.IsNullOrEmpty(result))
            {
              PortFound = false;
            }
            else
            {
              // port is found
              Singleton<Logger>.Instance.LogInfo($"Using Arduino on COM port:{result}");
              PortString = result;
              PortFound = true;
              // A new port object is needed because DetectArduino closes the probe port in its
              // finally block.
              currentPort = new SerialPort(testPort, baudRate) { ReadTimeout = 2000 };
              return PortString;
            }
          }
          else
          {
            PortFound = false;
          }
        }
      }
      catch (Exception e)
      {
        Singleton<Logger>.Instance.LogException(e);
      }

      // Reached when no port answered or an exception ended the search; PortFound then holds the
      // outcome of the last probe, or is unchanged if there were no ports.
      return string.Empty;
    }

    [Log]
    public void ActivateLaser(bool on = true)
    {
      SendCommand(on ? CommandRepresentations.EnableLaserCommand : CommandRepresentations.DisableLaserCommand);
    }

    [Log]
    public void ActivateLight(bool on, int hue)
    {
      // Hue goes out as the second byte, so only 0 to 255 can be sent; other values make
      // SendCommand log an exception and return false.
      if (on)
        SendCommand(CommandRepresentations.EnableLightCommand, hue);
      else
        SendCommand(CommandRepresentations.DisableLightCommand);
    }

    [Log]
    public void RotateTurnTableCw(int steps)
    {
      // Steps are also one byte, so 300 steps fail in the same way and need several calls.
      SendCommand(CommandRepresentations.RotateTurnTableCwCommand, steps);
    }

    [Log]
    public void RotateTurnTableCcw(int steps)
    {
      SendCommand(CommandRepresentations.RotateTurnTableCcwCommand, steps);
    }

    [Log]
    public void RotateLaserCw(int steps)
    {
      SendCommand(CommandRepresentations.RotateLaserCwCommand, steps);
    }

    [Log]
    public void RotateLaserCcw(int steps)
    {
      SendCommand(CommandRepresentations.RotateLaserCcwCommand, steps);
    }

    [Log]
    public void EnableMicroStepping()
    {
      SendCommand(CommandRepresentations.EnableMicroSteppingCommand);
    }

    [Log]
    public void DisableMicroStepping()
    {
      SendCommand(CommandRepresentations.DisableMicroSteppingCommand);
    }

    [Log]
    [LogException]
    private bool DetectArduino(SerialPort serialPort)
    {
      try
      {
        var bytes = new byte[1];
        bytes[0] = Convert.ToByte(CommandRepresentations.Ping);

        Singleton<Logger>.Instance.LogInfo($"Try open port {serialPort}");
        serialPort.Open();

        Singleton<Logger>.Instance.LogInfo($"Ask for reply on port {serialPort}");
        serialPort.Write(bytes, 0, 1);
        
        try
        {
          Singleton<Logger>.Instance.LogInfo($"Wait for result on port {serialPort}");
          var result = serialPort.ReadByte();
          Singleton<Logger>.Instance.LogInfo($"Detected on port {serialPort}");
          // Any other reply byte, such as Nack, means not detected.
          return result == CommandRepresentations.Ack;
        }
        catch (TimeoutException)
        {
          Singleton<Logger>.Instance.LogInfo($"Not detected on port {serialPort}");
          return false;
        }
      }
      catch (Exception e)
      {
        Singleton<Logger>.Instance.LogInfo($"Not detected on port {serialPort}");
        Singleton<Logger>.Instance.LogException(e);
      }
      finally
      {
        Singleton<Logger>.Instance.LogInfo($"Close port {serialPort}");
        // Close only if Open succeeded, since a failed Open leaves the port closed.
        if (serialPort.IsOpen)
          serialPort.Close();
      }
      return false;
    }

    [LogException]
    private bool SendCommand(int command, int parameter = -1, int retry = 5)
    {
      try
      {
        // -1 means no parameter, so -1 itself can never be sent; for example, command 120 with
        // parameter 10 becomes the two bytes 120 and 10.
        var bytes = parameter == -1 ? new byte[1] : new byte[2];
        bytes[0] = Convert.ToByte(command);
        if (parameter != -1)
          bytes[1] = Convert.ToByte(parameter);


        currentPort.Open();
        currentPort.Write(bytes, 0, parameter == -1 ? 1 : 2);

        // Blocks for up to the 2000 ms ReadTimeout before throwing TimeoutException.
        var result = currentPort.ReadByte();
        return result == CommandRepresentations.Ack;
      }
      catch (TimeoutException)
      {
        Singleton<Logger>.Instance.LogWarning($"Command took longer then expected: {command}");
        return false;
      }
      catch (UnauthorizedAccessException e)
      {
        // With the default retry of 5 there are at most 6 attempts, 20 ms apart, so about 100 ms
        // of sleep in total.
        if (retry <= 0)
        {
          Singleton<Logger>.Instance.LogException(e);
          return false;
        }

        Thread.Sleep(20);
        return SendCommand(command, parameter, retry - 1);
      }
      catch (Exception e)
      {
        Singleton<Logger>.Instance.LogException(e);
        return false;
      }
      finally
      {
        // Closing after every command frees the port, so the next call's Open succeeds.
        if (currentPort != null && currentPort.IsOpen)
          currentPort.Close();
      }
    }
  }
}
