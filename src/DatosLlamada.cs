/*
 * Bundles the context of one call (user, password, company name and id, user id, entity, action
 * and several flags) into a plain object. Each constructor fills a different subset of properties.
 * Anything a constructor skips keeps its default of null, 0 or false, so callers must pick the
 * overload that matches what they know. No constructor sets Entidad or Accion; those are assigned
 * only through their setters.
 */
namespace PSIGContracts
{
    public class DatosLlamada
    {
        public string Usuario { get; set; }
        public string Password { get; set; }
        public string Empresa { get; set; }
        public long IdEmpresa { get; set; }
        public string Entidad { get; set; }
        public string Accion { get; set; }
        public bool EsConLogIn { get; set; }
        public bool EsLocalLlamada { get; set; }
        public long IdUsuario { get; set; }
        public bool LocalMachine { get; set; }

        /// <summary>
        /// The only overload that sets both numeric ids; it covers every property except Entidad
        /// and Accion.
        /// </summary>
        public DatosLlamada(string pUsuario, string pPassword, bool pEsConLogIn, string pEmpresa, bool pEsLocalLlamada, long pIdUsuario, long pIdEmpresa, bool pLocalMachine)
        {
            this.Usuario = pUsuario;
            this.Password = pPassword;
            this.EsConLogIn = pEsConLogIn;
            this.Empresa = pEmpresa;
            this.EsLocalLlamada = pEsLocalLlamada;
            this.IdUsuario = pIdUsuario;
            this.IdEmpresa = pIdEmpresa;
            this.LocalMachine = pLocalMachine;
        }

        /// <summary>
        /// Same as the full overload but without ids, so IdUsuario and IdEmpresa stay 0.
        /// </summary>
        public DatosLlamada(string pUsuario, string pPassword, bool pEsConLogIn, string pEmpresa, bool pEsLocalLlamada, bool pLocalMachine)
        {
            this.Usuario = pUsuario;
            this.Password = pPassword;
            this.EsConLogIn = pEsConLogIn;
            this.Empresa = pEmpresa;
            this.EsLocalLlamada = pEsLocalLlamada;
            this.LocalMachine = pLocalMachine;
        }

        /// <summary>
        /// Takes the company id as an int, which is widened to long; Empresa stays null and
        /// EsLocalLlamada false.
        /// </summary>
        public DatosLlamada(string pUsuario, string pPassword, bool pEsConLogIn, int pIdEmpresa, bool pLocalMachine)
        {
            this.Usuario = pUsuario;
            this.Password = pPassword;
            this.EsConLogIn = pEsConLogIn;
            this.IdEmpresa = pIdEmpresa;
            
            this.LocalMachine = pLocalMachine;
        }

        /// <summary>
        /// No password argument, so Password stays null, and both ids stay 0.
        /// </summary>
        public DatosLlamada(string pUsuario, bool pEsConLogIn, string pEmpresa, bool pEsLocalLlamada, bool pLocalMachine)
        {
            this.Usuario = pUsuario;
            this.EsConLogIn = pEsConLogIn;
            this.Empresa = pEmpresa;
            this.EsLocalLlamada = pEsLocalLlamada;
            this.LocalMachine = pLocalMachine;
        }
        
        /// <summary>
        /// Leaves Usuario and Password null and EsLocalLlamada false, so only the company name and
        /// two flags are known.
        /// </summary>
        public DatosLlamada(bool pEsConLogIn, string pEmpresa, bool pLocalMachine)
        {
            this.EsConLogIn = pEsConLogIn;
            this.Empresa = pEmpresa;
            this.LocalMachine = pLocalMachine;
        }

        public DatosLlamada(bool pEsConLogIn, string pEmpresa, bool pEsLocalLlamada, bool pLocalMachine)
        {
            this.EsConLogIn = pEsConLogIn;
            this.Empresa = pEmpresa;
            this.EsLocalLlamada = pEsLocalLlamada;
            this.LocalMachine = pLocalMachine;
        }
    }
}
