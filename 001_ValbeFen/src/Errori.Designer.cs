namespace ValbeFen {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder.
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto di Visual Studio.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Errori {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Errori() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager memorizzata nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ValbeFen.Errori", typeof(Errori).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite utilizzando questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string ERR_Aggiornamento_3 {
            get {
                return ResourceManager.GetString("ERR_Aggiornamento_3", resourceCulture);
            }
        }
        
        public static string ERR_Aggiornamento_4 {
            get {
                return ResourceManager.GetString("ERR_Aggiornamento_4", resourceCulture);
            }
        }
        
        public static string ERR_Aggiornamento_5 {
            get {
                return ResourceManager.GetString("ERR_Aggiornamento_5", resourceCulture);
            }
        }
        
        public static string ERR_Attivazione_1 {
            get {
                return ResourceManager.GetString("ERR_Attivazione_1", resourceCulture);
            }
        }
        
        public static string ERR_Attivazione_2 {
            get {
                return ResourceManager.GetString("ERR_Attivazione_2", resourceCulture);
            }
        }
        
        public static string ERR_Attivazione_3 {
            get {
                return ResourceManager.GetString("ERR_Attivazione_3", resourceCulture);
            }
        }
        
        public static string ERR_Attivazione_4 {
            get {
                return ResourceManager.GetString("ERR_Attivazione_4", resourceCulture);
            }
        }
        
        public static string ERR_Attivazione_5 {
            get {
                return ResourceManager.GetString("ERR_Attivazione_5", resourceCulture);
            }
        }
        
        public static string ERR_Attivazione_6 {
            get {
                return ResourceManager.GetString("ERR_Attivazione_6", resourceCulture);
            }
        }
        
        public static string ERR_Attivazione_7 {
            get {
                return ResourceManager.GetString("ERR_Attivazione_7", resourceCulture);
            }
        }
        
        public static string ERR_Attivazione_8 {
            get {
                return ResourceManager.GetString("ERR_Attivazione_8", resourceCulture);
            }
        }
    }
}
