namespace GraphicsLib
{
    using System;
    using EventArgs = System.EventArgs;

    /// <summary>
    /// Descirbes if a digit is being incremented or decremented
    /// </summary>
    public class NUDChangedEventArgs : EventArgs
    {
        /// <summary>
        /// A boolean value to determine how the value has changed
        /// </summary>
        public bool Incremented { get; private set; }

        /// <summary>
        /// Constructor for the NUD Changed EvenTArgs
        /// </summary>
        public NUDChangedEventArgs(bool Incremented)
        {
            this.Incremented = Incremented;
        }
    }
}
