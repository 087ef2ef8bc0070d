using System;
using System.Linq;

namespace PursuitLib.Windows {
    /// <summary>
    /// Represents the arguments that the program was launched with.
    /// </summary>
    public class LaunchOptions {
        public string[] Args { get; }

        public LaunchOptions(string[] args) {
            Args = args;
        }

        /// <summary>
        /// Whether an argument is --name or -name, case aside.
        /// </summary>
        public bool Has(string name) => Args.Any(arg => arg.Equals("--" + name, StringComparison.OrdinalIgnoreCase)
            || arg.Equals("-" + name, StringComparison.OrdinalIgnoreCase));
    }
}
