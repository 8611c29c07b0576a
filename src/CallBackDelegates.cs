/*
 * Declares a handler type that takes a sender and plain EventArgs, shaped like EventHandler.
 */
using System;

namespace Business
{
    public delegate void OnLoadCompleteHandler(object sender, EventArgs e); 
}
