namespace Wintellect.PowerCollections {
    /// <summary>
    /// Generic delegate which determines if the two given elements
    /// are compatible and the second should replace the first.
    /// </summary>
    /// <typeparam name="T">The type of the values to compare.</typeparam>
    /// <param name="item1">The first element.</param>
    /// <param name="item2">The second element.</param>
    /// <returns>true if the two elements are compatible and item2 should
    /// replace item1. false if the two items are incompatible.</returns>
    public delegate bool BinaryPredicate<T>(T item1, T item2);
}
