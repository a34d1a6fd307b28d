/*
 * Builds the catalogue of process maps and step maps by scanning this assembly's public types
 * through reflection. The static constructor fills both lists before any member is read. It fails
 * fast if a concrete process or step DTO has no matching map, and such an exception surfaces as a
 * TypeInitializationException on first use of the class. Callers get copies of the lists, so they
 * cannot change the cached ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Mapping
{
    public static class ProcessRegistry
    {
        private static List<ProcessMap> _processMaps;
        private static List<ProcessStepMap> _stepMaps;


        public static readonly int DefaultPropertyCount;

        static ProcessRegistry()
        {
            ProcessRegistry.DefaultPropertyCount = 2;

            ProcessRegistry.LoadProcessMaps();
            ProcessRegistry.LoadStepMaps();
        }

        private static void LoadProcessMaps()
        {
            // Each concrete map type needs a public parameterless constructor, or
            // Activator.CreateInstance throws while the registry is loading.
            var maps = typeof(ProcessRegistry).Assembly.GetExportedTypes()
                .Where(f => typeof(ProcessMap).IsAssignableFrom(f))
                .Where(f => !f.IsAbstract)
                .Select(Activator.CreateInstance)
                .Cast<ProcessMap>()
                .ToList();

            var processTypes = typeof(ProcessRegistry).Assembly.GetExportedTypes()
                .Where(f => typeof(ProcessDTO).IsAssignableFrom(f))
                .Where(f => !f.IsAbstract)
                .ToList();

            foreach (var processType in processTypes)
            {
                // Only presence is checked, so two maps for the same process type are both kept.
                if (!maps.Any(f => f.ProcessType == processType))
                {
                    throw new Exception($"Missing mapping for process {processType}.");
                }
            }

            ProcessRegistry._processMaps = maps;
        }

        private static void LoadStepMaps()
        {
            var maps = typeof(ProcessRegistry).Assembly.GetExportedTypes()
                .Where(f => typeof(ProcessStepMap).IsAssignableFrom(f))
                .Where(f => !f.IsAbstract)
                .Select(Activator.CreateInstance)
                .Cast<ProcessStepMap>()
                .ToList();

            var stepTypes = typeof(ProcessRegistry).Assembly.GetExportedTypes()
                .Where(f => typeof(ProcessStepDTO).IsAssignableFrom(f))
                .Where(f => !f.IsAbstract)
                .ToList();

            foreach (var stepType in stepTypes)
            {
                if (!maps.Any(f => f.StepType == stepType))
                {
                    throw new Exception($"Missing mapping for process step {stepType}.");
                }
            }

            ProcessRegistry._stepMaps = maps;
        }

        /// <summary>
        /// A new list is built on each read; the map objects inside it are the same shared
        /// instances.
        /// </summary>
        public static List<ProcessMap> ProcessMaps =>
            new List<ProcessMap>(ProcessRegistry._processMaps);

        public static List<ProcessStepMap> StepMaps =>
            new List<ProcessStepMap>(ProcessRegistry._stepMaps);
    }
}
