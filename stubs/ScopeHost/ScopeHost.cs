// Stand-in for the oscilloscope host program, which can't be had: it runs the power application's
// control window and does no more.
using System;
using System.Windows.Forms;
using Zalrotor.Scope.Applications.PWR.View;

static class ScopeHost
{
    [STAThread]
    static void Main()
    {
        Application.Run(new PWRAppCW());
    }
}
