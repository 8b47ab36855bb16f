/*
 * Asks for a height and a weight on the console, computes the weight divided by the squared
 * height, prints it and waits for a key. The constructor runs the whole program, and Main wraps
 * that construction so that, outside a debugger, thread aborts end silently and any other
 * exception is printed before waiting for a key.
 */
namespace BaltieProject

{
    using System;

    using System.Windows.Forms;




    using System.Diagnostics;

    using SGP;

    using SGP.XUtility;

    public class BaltieConsole

    {

        [DebuggerHidden]

        public BaltieConsole()

        {

            InitializeInstance();

            MainThread();

        }

        [DebuggerHidden]

        public static void Main()

        {

            // Under a debugger exceptions are not caught here, so the debugger stops where they
            // occur.
            if (Debugger.IsAttached)

                new BaltieConsole();

            else

            {

                try

                {

                    new BaltieConsole();

                }

                catch (System.Threading.ThreadAbortException)

                {

                }

                catch (XThreadAbortException)

                {

                }

                catch (Exception err)

                {

                    System.Console.WriteLine(err.ToString());

                    XConsoleUtility.WaitForKey();

                }

            }

        }

        [DebuggerHidden]

        private void InitializeInstance()

        {

        }



        public void MainThread()

        {

            XConsoleUtility.Write("Zadej svoji vysku v cm:");

            double vyska= System.Convert.ToDouble(System.Console.ReadLine())/100;

            XConsoleUtility.Write("Zadej svoji vahu v kg:");

            double vaha = System.Convert.ToDouble(System.Console.ReadLine());

            // For example, 180 and 81 give 81 / 1.8² = 25. A height of zero does not throw; it
            // gives infinity.
            double bmi = vaha/Math.Pow(vyska,2);

            XConsoleUtility.Write("Tvé BMI je" + bmi);

            XConsoleUtility.WaitForKey();

        }
    }
}
