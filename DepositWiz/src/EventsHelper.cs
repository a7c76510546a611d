namespace DepositWiz
{
    /// <summary>
    /// Raises events on the calling thread; an event without listeners is skipped.
    /// </summary>
    public static class EventsHelper
    {
        public static void FireSync<T>(GenericEventHandler<T> del, T t)
        {
            if (del != null)
            {
                del(t);
            }
        }

        public static void FireSync<T, U>(GenericEventHandler<T, U> del, T t, U u)
        {
            if (del != null)
            {
                del(t, u);
            }
        }
    }
}
