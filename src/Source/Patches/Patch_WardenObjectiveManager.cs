/*
 * Declares an empty class whose only member is a constructor doing nothing.
 */
using UnityEngine;
using UnityEngine.Events;

using Il2CppSystem.Collections.Generic;
using Il2CppSystem;

namespace LemonGlowsticks
{
    internal class Patch_WardenObjectiveManager
    {
        public Patch_WardenObjectiveManager()
        {
        }
    }
}
