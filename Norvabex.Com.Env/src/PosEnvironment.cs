namespace Norvabex.Com.Env
{
    /// <summary>
    /// програмное окружение
    /// </summary>
    public static class PosEnvironment
    {
        /// <summary>
        /// первый старт программы
        /// </summary>
        public static bool IC_FIRST = true;
    }
}
