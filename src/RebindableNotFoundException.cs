/*
 * An exception type that carries an optional message and holds no other state.
 */
using System;

    public class RebindableNotFoundException : Exception
    {
        public RebindableNotFoundException() { }
        public RebindableNotFoundException(string message) : base(message) { }
    }
