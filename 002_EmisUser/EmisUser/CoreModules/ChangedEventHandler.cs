/*
 * Declares a delegate type with the usual sender-plus-EventArgs event signature.
 */
using System;

namespace EmisUser.CoreModules
{
    public delegate void ChangedEventHandler(object sender, EventArgs e);

}
