namespace Test_Bulk
{
    /// <summary>
    /// Options > General options: saving on exit, the log file and the modules to log.
    /// </summary>
    public class MyOptions : OptionsForm
    {
        public MyOptions()
        {
            AddPage("Save options", new SaveOptions());
            AddPage("Log file", new LogFileOption());
            AddPage("Log activity", new LogActivity());
            Text = "General options";
        }
    }
}
