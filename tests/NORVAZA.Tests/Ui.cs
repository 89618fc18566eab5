/*
 * Gives tests reflection access to forms: Get reads a field by name, walking base types; Call and
 * Click invoke a method by name; Run runs a command for its output; Pump processes pending
 * messages.
 */
using System.Reflection;
using System.Windows.Forms;

namespace NORVAZA.Tests
{
    // Reaches the forms' private controls and handlers as a user's click would.
    static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object o, string name)
        {
            // GetField sees private fields only of the type it is asked, so each base type is
            // searched in turn.
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, All);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// Found by name alone; with several overloads of that name, GetMethod throws
        /// AmbiguousMatchException.
        /// </summary>
        public static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, All).Invoke(o, args);

        /// <summary>
        /// Calls the handler directly and synchronously, with a null sender, so its effects are
        /// done when this returns.
        /// </summary>
        public static void Click(object form, string handler) => Call(form, handler, null, System.EventArgs.Empty);

        // Runs a command of the machine's and returns what it printed.
        public static string Run(string exe, string args)
        {
            var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(exe, args) { UseShellExecute = false, RedirectStandardOutput = true });
            // Output is read to the end before waiting, so a full pipe cannot block the child
            // process.
            string o = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return o.Trim();
        }

        public static void Pump(int times = 20)
        {
            for (int i = 0; i < times; i++) Application.DoEvents();
        }
    }

    /// <summary>
    /// Declared in this namespace, so Get's throw uses it rather than System.MissingFieldException;
    /// its message is the field's name.
    /// </summary>
    class MissingFieldException : System.Exception
    {
        public MissingFieldException(string n) : base(n) { }
    }
}
