/*
 * Defines a generation step: Generate takes a volume type and base amount. The result is read
 * through GetGeneratedImitation and reported by ShowGenerated or NoResult. Multi-profile products
 * need a specification chosen through SetMultiProfile.
 */
using SELROTEC.Automatchic.Domain;
using System;

namespace SELROTEC.Automatchic.SmartSearch.Core
{
    public interface IGenerateController
    {
        event EventHandler<ImitationEventArgs> ShowGenerated;
        event EventHandler<ImitationEventArgs> NoResult;

        void Generate(string volumeType, double baseVolumeAmount);

        Imitation GetGeneratedImitation();

        void Process();

        string[] GetMultiProfileSpecifications();

        bool IsMultiProfileProduct();

        void SetMultiProfile(string specification);
    }
}
