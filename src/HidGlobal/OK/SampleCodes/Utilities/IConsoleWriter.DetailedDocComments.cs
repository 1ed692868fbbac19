using System.Linq;

namespace HidGlobal.OK.SampleCodes.Utilities
{
    /// <summary>
    /// This class contains the interface to write to the console.
    /// This is a quick replacement for debug prints and its sole purpose is to visualize what data is exchanges
    /// between the device and the software. A production solution should not have a console log at all.
    /// </summary>
    public interface IConsoleWriter
    {
        /// <summary>
        /// Prints a command rule between the device and the computer.
        /// </summary>
        /// <param name="title">The title of the command</param>
        /// <param name="input">The input to be sent to the device.</param>
        /// <param name="output">The response from the device.</param>
        void PrintCommand(string title, string input, string output);

        /// <summary>
        /// Prints a command rule between the device and the computer and prints a translated response from the device.
        /// </summary>
        /// <param name="title">The title of the command</param>
        /// <param name="input">The input to be sent to the device.</param>
        /// <param name="output">The response from the device.</param>
        /// <param name="translatedResponse">The translated response</param>
        void PrintCommand(string title, string input, string output, string translatedResponse);

        /// <summary>
        /// Prints a command rule between the device and the computer and prints an array of translated results from the device.
        /// </summary>
        /// <param name="title">The title of the command</param>
        /// <param name="input">The input to be sent to the device.</param>
        /// <param name="output">The response from the device.</param>
        /// <param name="translatedResponse">The translated response</param>
        void PrintCommand(string title, string input, string output, string[] translatedResponse);

        /// <summary>
        /// Prints an error message.
        /// </summary>
        /// <param name="message">The error message.</param>
        void PrintError(string message);

        /// <summary>
        /// Prints a task message.
        /// </summary>
        /// <param name="task">Th task being executed message.</param>
        void PrintTask(string task);

        /// <summary>
        /// Prints a debug message.
        /// </summary>
        /// <param name="message">The debug message</param>
        void PrintMessage(string message);

        /// <summary>
        /// Prints a dash to split messages.
        /// </summary>
        void PrintSplitter();

        /// <summary>
        /// Waits for the set number of milliseconds.
        /// </summary>
        /// <param name="milliseconds">The number of millisconds.</param>
        void Wait(int milliseconds);

        /// <summary>
        /// Waits until a key is pressed.
        /// </summary>
        void WaitKeyPress();
    }
}
