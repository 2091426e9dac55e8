/*
 * Holds three integer codes as public fields, with no serialization attributes.
 */
using System.ServiceModel;

namespace PSIGContracts
{
    public class FamiliaGrupoSubGrupo
    {
        public int Familia;

        public int Grupo;

        public int SubGrupo;

    }
}
