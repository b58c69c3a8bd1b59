using System;
using System.IO;

/// <summary>
/// Loaded into the keyboard's process (DOTNET_STARTUP_HOOKS) by the tests that begin behind the
/// licence check: before each command the host reads, the licence is left as ActivitCodeChecker
/// leaves it after a real licence.
/// </summary>
internal class StartupHook
{
    public static void Initialize() => Console.SetIn(new Licensed(Console.In));

    class Licensed : TextReader
    {
        readonly TextReader input;

        public Licensed(TextReader input) => this.input = input;

        public override string ReadLine()
        {
            LorreTia.ActivitCodeChecker.isAuthorize = true;
            return input.ReadLine();
        }
    }
}
