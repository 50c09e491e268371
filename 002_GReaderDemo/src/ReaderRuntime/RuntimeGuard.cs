/*
 * An internal class with an empty static Initialize and an empty constructor, both kept from
 * inlining.
 */
using System.Runtime.CompilerServices;

namespace ReaderRuntime {
    internal class RuntimeGuard {
        private static bool initialized;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RuntimeGuard() { }
    }
}
