/*
 * Starts the converter with MainWindow as its main window.
 */
using System;
using System.Windows.Forms;

namespace MyFinanceManager.PC.Converter
{
  static class Program
  {
    [STAThread]
    static void Main() {
      Application.Run(new MainWindow());
    }
  }
}
