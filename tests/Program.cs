using Xunit.Runner.InProc.SystemConsole;


// Runs the tests as xunit's own entry point does, but without its wait for foreground threads after the run:
// Mono 6.8 can abort the process when that wait is still starting as the runtime shuts down.
public static class Program
{
    public static int Main(string[] args)
    {
        using (ConsoleRunner runner = new ConsoleRunner(args))
        {
            // Blocks until the run ends and returns its result as the exit code.
            return runner.EntryPoint().GetAwaiter().GetResult();
        }
    }
}
