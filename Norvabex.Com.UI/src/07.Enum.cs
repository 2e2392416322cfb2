/*
 * Declares a general event handler taking a sender and plain EventArgs.
 */
using System;
using System.Windows.Forms;

namespace Norvabex.Com.UI
{
    public delegate void Handler(object sender, EventArgs e);
}
