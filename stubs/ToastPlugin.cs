// Stand-in for the Android toast plugin: the toast's text goes to the console.
using System;

namespace ToastPlugin {
    public static class ToastHelper
    {
        public static void ShowToast(string text)
        {
            Console.WriteLine("[Toast] " + text);
        }
    }
}
