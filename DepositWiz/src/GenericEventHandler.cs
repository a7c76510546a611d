namespace DepositWiz
{
    /// <summary>
    /// An event that hands on its sender only.
    /// </summary>
    public delegate void GenericEventHandler<T>(T t);

    /// <summary>
    /// An event that hands on its sender and one value.
    /// </summary>
    public delegate void GenericEventHandler<T, U>(T t, U u);
}
