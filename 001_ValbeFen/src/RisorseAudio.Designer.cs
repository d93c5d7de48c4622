namespace ValbeFen {
    /// <summary>
    ///   Una classe di risorse fortemente tipizzate per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str o ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class RisorseAudio {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal RisorseAudio() {
        }
        
        /// <summary>
        ///   Restituisce la cache della ResourceManager usata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ValbeFen.RisorseAudio", typeof(RisorseAudio).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutti
        ///   i timpi di ricerca di risorse eseguiti utilizzando questa classe di risorse fortemente tipizzata.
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
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome AcquisizioneDati_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream AcquisizioneDati_G {
            get {
                return ResourceManager.GetStream("AcquisizioneDati_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome AcquisizioneDati_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream AcquisizioneDati_P {
            get {
                return ResourceManager.GetStream("AcquisizioneDati_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome avanti_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream avanti_G {
            get {
                return ResourceManager.GetStream("avanti_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome avanti_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream avanti_P {
            get {
                return ResourceManager.GetStream("avanti_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome de_AcquisizioneDati_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream de_AcquisizioneDati_G {
            get {
                return ResourceManager.GetStream("de_AcquisizioneDati_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome de_AcquisizioneDati_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream de_AcquisizioneDati_P {
            get {
                return ResourceManager.GetStream("de_AcquisizioneDati_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome de_avanti_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream de_avanti_G {
            get {
                return ResourceManager.GetStream("de_avanti_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome de_avanti_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream de_avanti_P {
            get {
                return ResourceManager.GetStream("de_avanti_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome de_destra_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream de_destra_G {
            get {
                return ResourceManager.GetStream("de_destra_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome de_destra_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream de_destra_P {
            get {
                return ResourceManager.GetStream("de_destra_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome de_EsameCompletato_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream de_EsameCompletato_G {
            get {
                return ResourceManager.GetStream("de_EsameCompletato_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome de_EsameCompletato_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream de_EsameCompletato_P {
            get {
                return ResourceManager.GetStream("de_EsameCompletato_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome de_EsameStaPerIniziare_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream de_EsameStaPerIniziare_G {
            get {
                return ResourceManager.GetStream("de_EsameStaPerIniziare_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome de_EsameStaPerIniziare_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream de_EsameStaPerIniziare_P {
            get {
                return ResourceManager.GetStream("de_EsameStaPerIniziare_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome de_indietro_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream de_indietro_G {
            get {
                return ResourceManager.GetStream("de_indietro_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome de_indietro_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream de_indietro_P {
            get {
                return ResourceManager.GetStream("de_indietro_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome de_PedanaERROR_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream de_PedanaERROR_G {
            get {
                return ResourceManager.GetStream("de_PedanaERROR_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome de_PedanaERROR_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream de_PedanaERROR_P {
            get {
                return ResourceManager.GetStream("de_PedanaERROR_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome de_PedanaOK_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream de_PedanaOK_G {
            get {
                return ResourceManager.GetStream("de_PedanaOK_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome de_PedanaOK_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream de_PedanaOK_P {
            get {
                return ResourceManager.GetStream("de_PedanaOK_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome de_PedanaTara_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream de_PedanaTara_G {
            get {
                return ResourceManager.GetStream("de_PedanaTara_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome de_PedanaTara_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream de_PedanaTara_P {
            get {
                return ResourceManager.GetStream("de_PedanaTara_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome de_sinistra_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream de_sinistra_G {
            get {
                return ResourceManager.GetStream("de_sinistra_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome de_sinistra_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream de_sinistra_P {
            get {
                return ResourceManager.GetStream("de_sinistra_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome de_Test_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream de_Test_G {
            get {
                return ResourceManager.GetStream("de_Test_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome de_Test_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream de_Test_P {
            get {
                return ResourceManager.GetStream("de_Test_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome destra_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream destra_G {
            get {
                return ResourceManager.GetStream("destra_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome destra_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream destra_P {
            get {
                return ResourceManager.GetStream("destra_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome en_AcquisizioneDati_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream en_AcquisizioneDati_G {
            get {
                return ResourceManager.GetStream("en_AcquisizioneDati_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome en_AcquisizioneDati_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream en_AcquisizioneDati_P {
            get {
                return ResourceManager.GetStream("en_AcquisizioneDati_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome en_avanti_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream en_avanti_G {
            get {
                return ResourceManager.GetStream("en_avanti_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome en_avanti_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream en_avanti_P {
            get {
                return ResourceManager.GetStream("en_avanti_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome en_destra_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream en_destra_G {
            get {
                return ResourceManager.GetStream("en_destra_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome en_destra_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream en_destra_P {
            get {
                return ResourceManager.GetStream("en_destra_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome en_EsameCompletato_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream en_EsameCompletato_G {
            get {
                return ResourceManager.GetStream("en_EsameCompletato_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome en_EsameCompletato_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream en_EsameCompletato_P {
            get {
                return ResourceManager.GetStream("en_EsameCompletato_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome en_EsameStaPerIniziare_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream en_EsameStaPerIniziare_G {
            get {
                return ResourceManager.GetStream("en_EsameStaPerIniziare_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome en_EsameStaPerIniziare_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream en_EsameStaPerIniziare_P {
            get {
                return ResourceManager.GetStream("en_EsameStaPerIniziare_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome en_indietro_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream en_indietro_G {
            get {
                return ResourceManager.GetStream("en_indietro_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome en_indietro_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream en_indietro_P {
            get {
                return ResourceManager.GetStream("en_indietro_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome en_PedanaERROR_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream en_PedanaERROR_G {
            get {
                return ResourceManager.GetStream("en_PedanaERROR_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome en_PedanaERROR_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream en_PedanaERROR_P {
            get {
                return ResourceManager.GetStream("en_PedanaERROR_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome en_PedanaOK_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream en_PedanaOK_G {
            get {
                return ResourceManager.GetStream("en_PedanaOK_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome en_PedanaOK_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream en_PedanaOK_P {
            get {
                return ResourceManager.GetStream("en_PedanaOK_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome en_PedanaTara_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream en_PedanaTara_G {
            get {
                return ResourceManager.GetStream("en_PedanaTara_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome en_PedanaTara_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream en_PedanaTara_P {
            get {
                return ResourceManager.GetStream("en_PedanaTara_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome en_sinistra_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream en_sinistra_G {
            get {
                return ResourceManager.GetStream("en_sinistra_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome en_sinistra_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream en_sinistra_P {
            get {
                return ResourceManager.GetStream("en_sinistra_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome en_Test_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream en_Test_G {
            get {
                return ResourceManager.GetStream("en_Test_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome en_Test_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream en_Test_P {
            get {
                return ResourceManager.GetStream("en_Test_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome es_AcquisizioneDati_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream es_AcquisizioneDati_G {
            get {
                return ResourceManager.GetStream("es_AcquisizioneDati_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome es_AcquisizioneDati_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream es_AcquisizioneDati_P {
            get {
                return ResourceManager.GetStream("es_AcquisizioneDati_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome es_avanti_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream es_avanti_G {
            get {
                return ResourceManager.GetStream("es_avanti_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome es_avanti_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream es_avanti_P {
            get {
                return ResourceManager.GetStream("es_avanti_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome es_destra_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream es_destra_G {
            get {
                return ResourceManager.GetStream("es_destra_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome es_destra_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream es_destra_P {
            get {
                return ResourceManager.GetStream("es_destra_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome es_EsameCompletato_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream es_EsameCompletato_G {
            get {
                return ResourceManager.GetStream("es_EsameCompletato_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome es_EsameCompletato_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream es_EsameCompletato_P {
            get {
                return ResourceManager.GetStream("es_EsameCompletato_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome es_EsameStaPerIniziare_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream es_EsameStaPerIniziare_G {
            get {
                return ResourceManager.GetStream("es_EsameStaPerIniziare_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome es_EsameStaPerIniziare_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream es_EsameStaPerIniziare_P {
            get {
                return ResourceManager.GetStream("es_EsameStaPerIniziare_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome es_indietro_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream es_indietro_G {
            get {
                return ResourceManager.GetStream("es_indietro_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome es_indietro_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream es_indietro_P {
            get {
                return ResourceManager.GetStream("es_indietro_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome es_PedanaERROR_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream es_PedanaERROR_G {
            get {
                return ResourceManager.GetStream("es_PedanaERROR_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome es_PedanaERROR_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream es_PedanaERROR_P {
            get {
                return ResourceManager.GetStream("es_PedanaERROR_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome es_PedanaOK_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream es_PedanaOK_G {
            get {
                return ResourceManager.GetStream("es_PedanaOK_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome es_PedanaOK_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream es_PedanaOK_P {
            get {
                return ResourceManager.GetStream("es_PedanaOK_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome es_PedanaTara_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream es_PedanaTara_G {
            get {
                return ResourceManager.GetStream("es_PedanaTara_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome es_PedanaTara_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream es_PedanaTara_P {
            get {
                return ResourceManager.GetStream("es_PedanaTara_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome es_sinistra_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream es_sinistra_G {
            get {
                return ResourceManager.GetStream("es_sinistra_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome es_sinistra_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream es_sinistra_P {
            get {
                return ResourceManager.GetStream("es_sinistra_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome es_Test_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream es_Test_G {
            get {
                return ResourceManager.GetStream("es_Test_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome es_Test_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream es_Test_P {
            get {
                return ResourceManager.GetStream("es_Test_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome EsameCompletato_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream EsameCompletato_G {
            get {
                return ResourceManager.GetStream("EsameCompletato_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome EsameCompletato_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream EsameCompletato_P {
            get {
                return ResourceManager.GetStream("EsameCompletato_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome EsameStaPerIniziare_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream EsameStaPerIniziare_G {
            get {
                return ResourceManager.GetStream("EsameStaPerIniziare_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome EsameStaPerIniziare_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream EsameStaPerIniziare_P {
            get {
                return ResourceManager.GetStream("EsameStaPerIniziare_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome fr_AcquisizioneDati_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream fr_AcquisizioneDati_G {
            get {
                return ResourceManager.GetStream("fr_AcquisizioneDati_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome fr_AcquisizioneDati_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream fr_AcquisizioneDati_P {
            get {
                return ResourceManager.GetStream("fr_AcquisizioneDati_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome fr_avanti_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream fr_avanti_G {
            get {
                return ResourceManager.GetStream("fr_avanti_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome fr_avanti_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream fr_avanti_P {
            get {
                return ResourceManager.GetStream("fr_avanti_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome fr_destra_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream fr_destra_G {
            get {
                return ResourceManager.GetStream("fr_destra_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome fr_destra_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream fr_destra_P {
            get {
                return ResourceManager.GetStream("fr_destra_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome fr_EsameCompletato_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream fr_EsameCompletato_G {
            get {
                return ResourceManager.GetStream("fr_EsameCompletato_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome fr_EsameCompletato_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream fr_EsameCompletato_P {
            get {
                return ResourceManager.GetStream("fr_EsameCompletato_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome fr_EsameStaPerCominciare_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream fr_EsameStaPerCominciare_P {
            get {
                return ResourceManager.GetStream("fr_EsameStaPerCominciare_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome fr_EsameStaPerIniziare_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream fr_EsameStaPerIniziare_G {
            get {
                return ResourceManager.GetStream("fr_EsameStaPerIniziare_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome fr_indietro_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream fr_indietro_G {
            get {
                return ResourceManager.GetStream("fr_indietro_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome fr_indietro_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream fr_indietro_P {
            get {
                return ResourceManager.GetStream("fr_indietro_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome fr_PedanaERROR_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream fr_PedanaERROR_G {
            get {
                return ResourceManager.GetStream("fr_PedanaERROR_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome fr_PedanaERROR_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream fr_PedanaERROR_P {
            get {
                return ResourceManager.GetStream("fr_PedanaERROR_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome fr_PedanaOK_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream fr_PedanaOK_G {
            get {
                return ResourceManager.GetStream("fr_PedanaOK_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome fr_PedanaOK_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream fr_PedanaOK_P {
            get {
                return ResourceManager.GetStream("fr_PedanaOK_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome fr_PedanaTara_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream fr_PedanaTara_G {
            get {
                return ResourceManager.GetStream("fr_PedanaTara_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome fr_PedanaTara_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream fr_PedanaTara_P {
            get {
                return ResourceManager.GetStream("fr_PedanaTara_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome fr_sinistra_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream fr_sinistra_G {
            get {
                return ResourceManager.GetStream("fr_sinistra_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome fr_sinistra_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream fr_sinistra_P {
            get {
                return ResourceManager.GetStream("fr_sinistra_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome fr_Test_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream fr_Test_G {
            get {
                return ResourceManager.GetStream("fr_Test_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome fr_Test_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream fr_Test_P {
            get {
                return ResourceManager.GetStream("fr_Test_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome indietro_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream indietro_G {
            get {
                return ResourceManager.GetStream("indietro_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome indietro_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream indietro_P {
            get {
                return ResourceManager.GetStream("indietro_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome PedanaERROR_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream PedanaERROR_G {
            get {
                return ResourceManager.GetStream("PedanaERROR_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome PedanaERROR_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream PedanaERROR_P {
            get {
                return ResourceManager.GetStream("PedanaERROR_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome PedanaOK_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream PedanaOK_G {
            get {
                return ResourceManager.GetStream("PedanaOK_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome PedanaOK_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream PedanaOK_P {
            get {
                return ResourceManager.GetStream("PedanaOK_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome PedanaTara_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream PedanaTara_G {
            get {
                return ResourceManager.GetStream("PedanaTara_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome PedanaTara_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream PedanaTara_P {
            get {
                return ResourceManager.GetStream("PedanaTara_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome pt_AcquisizioneDati_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream pt_AcquisizioneDati_G {
            get {
                return ResourceManager.GetStream("pt_AcquisizioneDati_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome pt_AcquisizioneDati_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream pt_AcquisizioneDati_P {
            get {
                return ResourceManager.GetStream("pt_AcquisizioneDati_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome pt_avanti_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream pt_avanti_G {
            get {
                return ResourceManager.GetStream("pt_avanti_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome pt_avanti_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream pt_avanti_P {
            get {
                return ResourceManager.GetStream("pt_avanti_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome pt_destra_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream pt_destra_G {
            get {
                return ResourceManager.GetStream("pt_destra_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome pt_destra_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream pt_destra_P {
            get {
                return ResourceManager.GetStream("pt_destra_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome pt_EsameCompletato_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream pt_EsameCompletato_G {
            get {
                return ResourceManager.GetStream("pt_EsameCompletato_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome pt_EsameCompletato_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream pt_EsameCompletato_P {
            get {
                return ResourceManager.GetStream("pt_EsameCompletato_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome pt_EsameStaPerIniziare_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream pt_EsameStaPerIniziare_G {
            get {
                return ResourceManager.GetStream("pt_EsameStaPerIniziare_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome pt_EsameStaPerIniziare_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream pt_EsameStaPerIniziare_P {
            get {
                return ResourceManager.GetStream("pt_EsameStaPerIniziare_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream di prova in portoghese.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream pt_GiuliaTest {
            get {
                return ResourceManager.GetStream("pt_VoceUnoTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome pt_indietro_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream pt_indietro_G {
            get {
                return ResourceManager.GetStream("pt_indietro_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome pt_indietro_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream pt_indietro_P {
            get {
                return ResourceManager.GetStream("pt_indietro_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream di prova in portoghese.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream pt_PaoloTest {
            get {
                return ResourceManager.GetStream("pt_VoceDueTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome pt_PedanaERROR_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream pt_PedanaERROR_G {
            get {
                return ResourceManager.GetStream("pt_PedanaERROR_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome pt_PedanaERROR_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream pt_PedanaERROR_P {
            get {
                return ResourceManager.GetStream("pt_PedanaERROR_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome pt_PedanaOK_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream pt_PedanaOK_G {
            get {
                return ResourceManager.GetStream("pt_PedanaOK_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome pt_PedanaOK_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream pt_PedanaOK_P {
            get {
                return ResourceManager.GetStream("pt_PedanaOK_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome pt_PedanaTara_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream pt_PedanaTara_G {
            get {
                return ResourceManager.GetStream("pt_PedanaTara_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome pt_PedanaTara_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream pt_PedanaTara_P {
            get {
                return ResourceManager.GetStream("pt_PedanaTara_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome pt_sinistra_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream pt_sinistra_G {
            get {
                return ResourceManager.GetStream("pt_sinistra_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome pt_sinistra_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream pt_sinistra_P {
            get {
                return ResourceManager.GetStream("pt_sinistra_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome sinistra_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream sinistra_G {
            get {
                return ResourceManager.GetStream("sinistra_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome sinistra_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream sinistra_P {
            get {
                return ResourceManager.GetStream("sinistra_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome Test.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream Test {
            get {
                return ResourceManager.GetStream("Test", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome Test_G.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream Test_G {
            get {
                return ResourceManager.GetStream("Test_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome Test_P.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream Test_P {
            get {
                return ResourceManager.GetStream("Test_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome TestVuoto.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream TestVuoto {
            get {
                return ResourceManager.GetStream("TestVuoto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream con nome via.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream via {
            get {
                return ResourceManager.GetStream("via", resourceCulture);
            }
        }
    }
}
