namespace HidGlobal.OK.SampleCodes.Utilities
{
    /// <summary>
    /// IConsoleWriter
    /// </summary>
    public interface IConsoleWriter
    {
        /// <summary>
        /// PrintCommand
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="input">The input.</param>
        /// <param name="output">The output.</param>
        void PrintCommand(string title, string input, string output);

        /// <summary>
        /// PrintCommand
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="input">The input.</param>
        /// <param name="output">The output.</param>
        /// <param name="translatedResponse">The translated response.</param>
        void PrintCommand(string title, string input, string output, string translatedResponse);

        /// <summary>
        /// PrintCommand
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="input">The input.</param>
        /// <param name="output">The output.</param>
        /// <param name="translatedResponse">The translated response.</param>
        void PrintCommand(string title, string input, string output, string[] translatedResponse);

        /// <summary>
        /// PrintError
        /// </summary>
        /// <param name="message">The message.</param>
        void PrintError(string message);

        /// <summary>
        /// PrintTask
        /// </summary>
        /// <param name="task">The task.</param>
        void PrintTask(string task);

        /// <summary>
        /// PrintMessage
        /// </summary>
        /// <param name="message">The message.</param>
        void PrintMessage(string message);

        /// <summary>
        /// PrintSplitter
        /// </summary>
        void PrintSplitter();

        /// <summary>
        /// Wait
        /// </summary>
        /// <param name="milliseconds">The milliseconds.</param>
        void Wait(int milliseconds);

        /// <summary>
        /// WaitKeyPress
        /// </summary>
        void WaitKeyPress();
    }
}
