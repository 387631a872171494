using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Cyotek.Tools.XPathTester;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XPathTester.Tests
{
  /// <summary>
  /// Runs the program's main window on a thread of its own, as the program does, with the settings
  /// folder in a temporary place, and reaches the form's private members the way its handlers do.
  /// </summary>
  internal sealed class FormHost
  {
    #region Static Fields

    public static readonly string Folder;

    private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

    #endregion

    #region Instance Fields

    private readonly XPathTesterForm _form;

    #endregion

    #region Constructors

    static FormHost()
    {
      Thread thread;

      Folder = Path.Combine(Path.GetTempPath(), "xpathtester-tests-" + Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(Folder);
      Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Folder, "config"));

      // Every window lives on one thread, as in the program, since the worker reports back to the
      // thread where the first window was made.
      thread = new Thread(() =>
      {
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());

        foreach (Action action in Work.GetConsumingEnumerable())
        {
          action();
        }
      }) { IsBackground = true };

      thread.SetApartmentState(ApartmentState.STA);
      thread.Start();
    }

    private FormHost(XPathTesterForm form)
    {
      _form = form;
    }

    #endregion

    #region Properties

    public XPathTesterForm Form
    {
      get { return _form; }
    }

    public TabControl Tabs
    {
      get { return this.Get<TabControl>("_tabControl"); }
    }

    public TextBox SourceBox
    {
      get { return (TextBox)this.Tabs.SelectedTab.Controls[0].Controls[0]; }
    }

    #endregion

    #region Static Methods

    /// <summary>
    /// Starts the program's window with the given command-line arguments, runs the body on its
    /// thread and closes the window afterwards.
    /// </summary>
    public static void Run(Action<FormHost> body, params string[] arguments)
    {
      Exception error;

      error = null;

      using (ManualResetEventSlim done = new ManualResetEventSlim())
      {
        Work.Add(() =>
        {
          try
          {
            Cyotek.CommandLineTokenizer.Default = new Cyotek.CommandLineTokenizer(arguments);

            using (XPathTesterForm form = new XPathTesterForm())
            {
              FormHost host;

              host = new FormHost(form);
              form.Show();
              host.Pump(100);
              body(host);
              form.Close();
            }
          }
          catch (Exception ex)
          {
            error = ex;
          }
          finally
          {
            done.Set();
          }
        });

        done.Wait();
      }

      if (error != null)
      {
        ExceptionDispatchInfo.Capture(error).Throw();
      }
    }

    public static string WriteFile(string name, string text)
    {
      string path;

      path = Path.Combine(Folder, name);
      File.WriteAllText(path, text);

      return path;
    }

    #endregion

    #region Methods

    public object Call(string name, params object[] arguments)
    {
      return typeof(XPathTesterForm).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_form, arguments);
    }

    public T Get<T>(string name)
    {
      return (T)typeof(XPathTesterForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_form);
    }

    /// <summary>
    /// Runs the expression as the Evaluate button does and waits for the results.
    /// </summary>
    public void Evaluate(string expression)
    {
      this.Get<ComboBox>("_selectors").Text = expression;
      this.Get<Button>("_goButton").PerformClick();
      this.PumpUntil(() => this.Get<Button>("_goButton").Enabled);
    }

    /// <summary>
    /// Makes the window the one with the keyboard focus, as a window manager does when the user
    /// clicks it; there is none under Xvfb.
    /// </summary>
    public void Activate()
    {
      IntPtr display;

      display = XOpenDisplay(IntPtr.Zero);
      XSetInputFocus(display, _form.Handle, 1, IntPtr.Zero);
      XCloseDisplay(display);
      this.Pump(50);
    }

    /// <summary>
    /// Does the action and closes the first window it opens, giving back that window's text and
    /// message, or null when none opened.
    /// </summary>
    public List<string> CloseDialog(Action action)
    {
      List<string> texts;
      System.Windows.Forms.Timer timer;

      texts = null;
      timer = new System.Windows.Forms.Timer { Interval = 50 };
      timer.Tick += (sender, e) =>
      {
        Form dialog;

        dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form != _form);

        if (dialog != null)
        {
          timer.Stop();
          texts = dialog.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(field => field.FieldType == typeof(string)).Select(field => (string)field.GetValue(dialog)).ToList();
          texts.Add(dialog.Text);
          dialog.Close();
        }
      };

      timer.Start();
      action();
      this.Pump(200);
      timer.Stop();

      return texts;
    }

    public void Pump(int milliseconds)
    {
      DateTime end;

      end = DateTime.Now.AddMilliseconds(milliseconds);

      do
      {
        Application.DoEvents();
        Thread.Sleep(10);
      } while (DateTime.Now < end);
    }

    public void PumpUntil(Func<bool> condition)
    {
      DateTime end;

      end = DateTime.Now.AddSeconds(10);

      while (!condition() && DateTime.Now < end)
      {
        Application.DoEvents();
        Thread.Sleep(10);
      }

      Assert.True(condition());
    }

    [DllImport("libX11")]
    private static extern int XCloseDisplay(IntPtr display);

    [DllImport("libX11")]
    private static extern IntPtr XOpenDisplay(IntPtr name);

    [DllImport("libX11")]
    private static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);

    #endregion
  }
}
