namespace SelectComp
{
    /// <summary>
    /// One limit parameter, found in LimitParams by its type: the middle or the top of a slide
    /// (SelectGlobal's slideMid and slideTop values).
    /// </summary>
    class LimitParam
    {
        public enum LimitType { Mid, Top }

        public LimitType Type;
    }
}
