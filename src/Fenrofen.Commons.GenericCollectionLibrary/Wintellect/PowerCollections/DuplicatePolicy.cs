namespace Wintellect.PowerCollections {
    /// <summary>
    /// Specifies whether a value of a MultiDictionary should be inserted as first
    /// or last when adding it with the same key.
    /// </summary>
    internal enum DuplicatePolicy {
        /// <summary>
        /// Insert the new value first when adding with same key.
        /// </summary>
        InsertFirst,
        /// <summary>
        /// Insert the new value last when adding with the same key.
        /// </summary>
        InsertLast,
        /// <summary>
        /// Replace the first value when adding with the same key.
        /// </summary>
        ReplaceFirst,
        /// <summary>
        /// Replace the last value when adding with the same key.
        /// </summary>
        ReplaceLast,
        /// <summary>
        /// Don't add the new value when adding with the same key. Preserve first value.
        /// </summary>
        DoNothing
    }
}
