#pragma warning disable 1591

namespace GarneLia.Resources.Languages {
    
    
    /// <summary>
    ///  Strongly-typed and parameterized string resources.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class pt_BR {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal pt_BR() {
        }
        
        /// <summary>
        ///  Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GarneLia.Resources.Languages.pt_BR", typeof(pt_BR).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///  Overrides the current thread's CurrentUICulture property for all
        ///  resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Absolute_anexo {
            get {
                return ResourceManager.GetString("Absolute_anexo", resourceCulture);
            }
        }
        
        internal static string Absolute_Choice_anexo {
            get {
                return ResourceManager.GetString("Absolute Choice_anexo", resourceCulture);
            }
        }
        
        internal static string Absolute_VIP_Medicina_Prepagada_anexo {
            get {
                return ResourceManager.GetString("Absolute VIP Medicina Prepagada_anexo", resourceCulture);
            }
        }
        
        internal static string Access_anexo {
            get {
                return ResourceManager.GetString("Access_anexo", resourceCulture);
            }
        }
        
        internal static string Access_Plus_anexo {
            get {
                return ResourceManager.GetString("Access Plus_anexo", resourceCulture);
            }
        }
        
        internal static string Access_VIP_Medicina_Prepagada_anexo {
            get {
                return ResourceManager.GetString("Access VIP Medicina Prepagada_anexo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aceptar.
        /// </summary>
        internal static string aceptar {
            get {
                return ResourceManager.GetString("aceptar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aviso:.
        /// </summary>
        internal static string aviso {
            get {
                return ResourceManager.GetString("aviso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancelar.
        /// </summary>
        internal static string cancel {
            get {
                return ResourceManager.GetString("cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cláusulas y condiciones.
        /// </summary>
        internal static string clausulas {
            get {
                return ResourceManager.GetString("clausulas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cobertura.
        /// </summary>
        internal static string cobertura {
            get {
                return ResourceManager.GetString("cobertura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cobertura Plus.
        /// </summary>
        internal static string coberturaPlus {
            get {
                return ResourceManager.GetString("coberturaPlus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Complicaciones del Embarazo.
        /// </summary>
        internal static string complicacionesMaternidad {
            get {
                return ResourceManager.GetString("complicacionesMaternidad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ¿Desea continuar?.
        /// </summary>
        internal static string continuar {
            get {
                return ResourceManager.GetString("continuar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Correo.
        /// </summary>
        internal static string correo {
            get {
                return ResourceManager.GetString("correo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cotizar!.
        /// </summary>
        internal static string cotizar {
            get {
                return ResourceManager.GetString("cotizar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Haz clic aquí para descargar el PDF.
        /// </summary>
        internal static string descargarPDFaqui {
            get {
                return ResourceManager.GetString("descargarPDFaqui", resourceCulture);
            }
        }
        
        internal static string Direct_anexo {
            get {
                return ResourceManager.GetString("Direct_anexo", resourceCulture);
            }
        }
        
        internal static string Direct_Choice_anexo {
            get {
                return ResourceManager.GetString("Direct Choice_anexo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edad del Conyuge.
        /// </summary>
        internal static string edadCon {
            get {
                return ResourceManager.GetString("edadCon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edad del dependiente 1.
        /// </summary>
        internal static string edadDep1 {
            get {
                return ResourceManager.GetString("edadDep1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edad del dependiente 10.
        /// </summary>
        internal static string edadDep10 {
            get {
                return ResourceManager.GetString("edadDep10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edad del dependiente 2.
        /// </summary>
        internal static string edadDep2 {
            get {
                return ResourceManager.GetString("edadDep2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edad del dependiente 3.
        /// </summary>
        internal static string edadDep3 {
            get {
                return ResourceManager.GetString("edadDep3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edad del dependiente 4.
        /// </summary>
        internal static string edadDep4 {
            get {
                return ResourceManager.GetString("edadDep4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edad del dependiente 5.
        /// </summary>
        internal static string edadDep5 {
            get {
                return ResourceManager.GetString("edadDep5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edad del dependiente 6.
        /// </summary>
        internal static string edadDep6 {
            get {
                return ResourceManager.GetString("edadDep6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edad del dependiente 7.
        /// </summary>
        internal static string edadDep7 {
            get {
                return ResourceManager.GetString("edadDep7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edad del dependiente 8.
        /// </summary>
        internal static string edadDep8 {
            get {
                return ResourceManager.GetString("edadDep8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edad del dependiente 9.
        /// </summary>
        internal static string edadDep9 {
            get {
                return ResourceManager.GetString("edadDep9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edad del solicitante.
        /// </summary>
        internal static string edadSol {
            get {
                return ResourceManager.GetString("edadSol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Efectividad.
        /// </summary>
        internal static string efectividad {
            get {
                return ResourceManager.GetString("efectividad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to English.
        /// </summary>
        internal static string english {
            get {
                return ResourceManager.GetString("english", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enviar.
        /// </summary>
        internal static string enviar {
            get {
                return ResourceManager.GetString("enviar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        internal static string error {
            get {
                return ResourceManager.GetString("error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error de conexión.
        /// </summary>
        internal static string errorconexion {
            get {
                return ResourceManager.GetString("errorconexion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extensión de Maternidad.
        /// </summary>
        internal static string extensionMaternidad {
            get {
                return ResourceManager.GetString("extensionMaternidad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Femenino.
        /// </summary>
        internal static string femenino {
            get {
                return ResourceManager.GetString("femenino", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Género.
        /// </summary>
        internal static string genCon {
            get {
                return ResourceManager.GetString("genCon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Género.
        /// </summary>
        internal static string genSol {
            get {
                return ResourceManager.GetString("genSol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Guardar.
        /// </summary>
        internal static string guardar {
            get {
                return ResourceManager.GetString("guardar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Idioma.
        /// </summary>
        internal static string idioma {
            get {
                return ResourceManager.GetString("idioma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to logobenef.png.
        /// </summary>
        internal static string img_benef {
            get {
                return ResourceManager.GetString("img_benef", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Importante:.
        /// </summary>
        internal static string importante {
            get {
                return ResourceManager.GetString("importante", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Información del solicitante.
        /// </summary>
        internal static string inf_sol {
            get {
                return ResourceManager.GetString("inf_sol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Masculino.
        /// </summary>
        internal static string masculino {
            get {
                return ResourceManager.GetString("masculino", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Es importante que al momento de su hospitalización, siga los siguientes pasos, para que sea atendido el beneficiario:.
        /// </summary>
        internal static string msg_importante {
            get {
                return ResourceManager.GetString("msg_importante", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La edad del conyuge se encuentra fuera del rango solicitado.. Si desea continuar, la actuaría modificar la edad del conyuge, para poder realizar la cotización.
        /// </summary>
        internal static string msjedadcon {
            get {
                return ResourceManager.GetString("msjedadcon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La edad del conyuge debe de estar entre las edades de 0 a 69.
        /// </summary>
        internal static string msjedadcon1 {
            get {
                return ResourceManager.GetString("msjedadcon1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 
        ///Recuerde ingresar la edad del conyuge para poder seguir cotizando.
        /// </summary>
        internal static string msjedadcon2 {
            get {
                return ResourceManager.GetString("msjedadcon2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ¡Se ha producido un error!
        ///
        ///Al parecer ha habido un problema con la edad del conyuge, por favor revisa los datos a ingresar.
        /// </summary>
        internal static string msjedadconerror {
            get {
                return ResourceManager.GetString("msjedadconerror", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 
        ///La edad del conyuge debe de estar entre las edades de 15 a 69..
        /// </summary>
        internal static string msjedadconm1 {
            get {
                return ResourceManager.GetString("msjedadconm1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 
        ///Recuerde ingresar la edad del conyuge para poder seguir cotizando.
        /// </summary>
        internal static string msjedadconm2 {
            get {
                return ResourceManager.GetString("msjedadconm2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La edad del dependiente 1 debe de estar entre los rangos 0 a 24.
        /// </summary>
        internal static string msjedaddep1 {
            get {
                return ResourceManager.GetString("msjedaddep1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 
        ///La edad del tercer dependiente debe de estar entre las edades de 0 a 24..
        /// </summary>
        internal static string msjedaddep2 {
            get {
                return ResourceManager.GetString("msjedaddep2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 
        ///Recuerde ingresar la edad del dependiente 3 para poder seguir cotizando..
        /// </summary>
        internal static string msjedaddep3 {
            get {
                return ResourceManager.GetString("msjedaddep3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ¡Se ha producido un error!
        ///
        ///De acuerdo  al número de dependientes seleccionados y a las edades ingresadas. Al parecer ha habido un problema con todas las edades, o una de las edades de los dependientes, por favor revisa la edad de los dependientes a ingresar.
        /// </summary>
        internal static string msjedaddeperror {
            get {
                return ResourceManager.GetString("msjedaddeperror", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La edad del solicitante se encuentra fuera del rango solicitado. Si desea continuar, la actuaría modificar la edad del solicitante, para poder realizar la cotización..
        /// </summary>
        internal static string msjedadsol {
            get {
                return ResourceManager.GetString("msjedadsol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 
        ///La edad del solicitante debe de estar entre las edades de 0 a 69..
        /// </summary>
        internal static string msjedadsol1 {
            get {
                return ResourceManager.GetString("msjedadsol1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 
        ///Recuerde ingresar la edad del solicitante para poder seguir cotizando.
        /// </summary>
        internal static string msjedadsol2 {
            get {
                return ResourceManager.GetString("msjedadsol2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ¡Se ha producido un error!
        ///
        ///Al parecer ha habido un problema con la edad del solicitante, por favor revisa los datos a ingresar.
        /// </summary>
        internal static string msjedadsolerror {
            get {
                return ResourceManager.GetString("msjedadsolerror", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 
        ///La edad del solicitante debe de estar entre las edades de 15 a 69.
        /// </summary>
        internal static string msjedadsolm1 {
            get {
                return ResourceManager.GetString("msjedadsolm1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 
        ///Recuerde ingresar la edad del solicitante para poder seguir cotizando.
        /// </summary>
        internal static string msjedadsolm2 {
            get {
                return ResourceManager.GetString("msjedadsolm2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La edad del solicitante debe de estar entre las edades de 0 a 65..
        /// </summary>
        internal static string msjedadvt1 {
            get {
                return ResourceManager.GetString("msjedadvt1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 
        ///Recuerde ingresar la edad del solicitante para poder seguir cotizando..
        /// </summary>
        internal static string msjedadvt2 {
            get {
                return ResourceManager.GetString("msjedadvt2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El género del conyuge es igual al del solicitante, si desea continuar, la actuaría modificar los datos colocados en el genero del conyuge o del solicitante para poder realizar la cotización.
        /// </summary>
        internal static string msjgencon {
            get {
                return ResourceManager.GetString("msjgencon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El género del conyuge es igual al del solicitante, si desea continuar, la actuaría modificar los datos colocados en el genero del conyuge o del solicitante para poder realizar la cotización.
        /// </summary>
        internal static string msjgensol {
            get {
                return ResourceManager.GetString("msjgensol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ¡Se ha producido un error!
        ///
        ///Al parecer ha habido un problema con  el nombre del solicitante.
        ///
        ///Recuerde ingresar en nombre del solicitante para poder seguir cotizando.
        /// </summary>
        internal static string msjnomsol {
            get {
                return ResourceManager.GetString("msjnomsol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ¡Se ha producido un error!
        ///
        ///Al parecer ha habido un problema con  el nombre del solicitante.
        ///
        ///Recuerde ingresar en nombre del solicitante para poder seguir cotizando.
        /// </summary>
        internal static string msjnomsol2carac {
            get {
                return ResourceManager.GetString("msjnomsol2carac", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El género de los dependientes es igual al del solicitante, si desea continuar, la actuaría modificar los datos colocados en el genero de los dependientes o del solicitante para poder realizar la cotización.
        /// </summary>
        internal static string msjtravellight {
            get {
                return ResourceManager.GetString("msjtravellight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visualizar.
        /// </summary>
        internal static string msjvisualiza {
            get {
                return ResourceManager.GetString("msjvisualiza", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nombre del solicitante.
        /// </summary>
        internal static string nombreSol {
            get {
                return ResourceManager.GetString("nombreSol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Número de dependiente.
        /// </summary>
        internal static string numDep {
            get {
                return ResourceManager.GetString("numDep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Especial.
        /// </summary>
        internal static string opc1 {
            get {
                return ResourceManager.GetString("opc1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Senior.
        /// </summary>
        internal static string opc2 {
            get {
                return ResourceManager.GetString("opc2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prestige.
        /// </summary>
        internal static string opc3 {
            get {
                return ResourceManager.GetString("opc3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prime.
        /// </summary>
        internal static string opc4 {
            get {
                return ResourceManager.GetString("opc4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Universal.
        /// </summary>
        internal static string opc5 {
            get {
                return ResourceManager.GetString("opc5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Access.
        /// </summary>
        internal static string opc6 {
            get {
                return ResourceManager.GetString("opc6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Direct.
        /// </summary>
        internal static string opc7 {
            get {
                return ResourceManager.GetString("opc7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -seleccionar una opción-.
        /// </summary>
        internal static string opcD {
            get {
                return ResourceManager.GetString("opcD", resourceCulture);
            }
        }
        
        internal static string Optimum_anexo {
            get {
                return ResourceManager.GetString("Optimum_anexo", resourceCulture);
            }
        }
        
        internal static string Optimum_Choice_anexo {
            get {
                return ResourceManager.GetString("Optimum Choice_anexo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to País del accidente.
        /// </summary>
        internal static string pais {
            get {
                return ResourceManager.GetString("pais", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PRIMA ANUAL.
        /// </summary>
        internal static string pdfanual {
            get {
                return ResourceManager.GetString("pdfanual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COMPLICACIONES DE EMBARAZO.
        /// </summary>
        internal static string pdfcompMat {
            get {
                return ResourceManager.GetString("pdfcompMat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CONYUGE $ .
        /// </summary>
        internal static string pdfconyuge {
            get {
                return ResourceManager.GetString("pdfconyuge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COSTOS ADMINISTRATIVOS.
        /// </summary>
        internal static string pdfcostAdm {
            get {
                return ResourceManager.GetString("pdfcostAdm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DEDUCIBLE  USD.
        /// </summary>
        internal static string pdfdeducible {
            get {
                return ResourceManager.GetString("pdfdeducible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BENEFICIOS DENTRO DE ESTADOS UNIDOS:.
        /// </summary>
        internal static string pdfdentroEEUU {
            get {
                return ResourceManager.GetString("pdfdentroEEUU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Después de la fecha de efectividad, la póliza se renovará anualmente sin ninguna cláusula de aumento de edad..
        /// </summary>
        internal static string pdfedad {
            get {
                return ResourceManager.GetString("pdfedad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edad del Conyuge.
        /// </summary>
        internal static string pdfedadCon {
            get {
                return ResourceManager.GetString("pdfedadCon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COBERTURA PARA COMPLICACIONES DE EMBARAZO Y PARTO.
        /// </summary>
        internal static string pdfextMat {
            get {
                return ResourceManager.GetString("pdfextMat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecha-Hora Cotización.
        /// </summary>
        internal static string pdffechaSol {
            get {
                return ResourceManager.GetString("pdffechaSol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BENEFICIOS FUERA DE ESTADOS UNIDOS:.
        /// </summary>
        internal static string pdffueraEEUU {
            get {
                return ResourceManager.GetString("pdffueraEEUU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incluido.
        /// </summary>
        internal static string pdfincluido {
            get {
                return ResourceManager.GetString("pdfincluido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to INFLUENZA MENSUAL.
        /// </summary>
        internal static string pdfmensual {
            get {
                return ResourceManager.GetString("pdfmensual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nombre del Solicitante .
        /// </summary>
        internal static string pdfnomsolicitante {
            get {
                return ResourceManager.GetString("pdfnomsolicitante", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Número de dependientes del Solicitante.
        /// </summary>
        internal static string pdfnumDep {
            get {
                return ResourceManager.GetString("pdfnumDep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DEPENDIENTE 1 $.
        /// </summary>
        internal static string pdfnumdep1 {
            get {
                return ResourceManager.GetString("pdfnumdep1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DEPENDIENTE 2 $.
        /// </summary>
        internal static string pdfnumdep2 {
            get {
                return ResourceManager.GetString("pdfnumdep2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DEPENDIENTE 3 $.
        /// </summary>
        internal static string pdfnumdep3 {
            get {
                return ResourceManager.GetString("pdfnumdep3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to País del accidente.
        /// </summary>
        internal static string pdfpais {
            get {
                return ResourceManager.GetString("pdfpais", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conyuge.
        /// </summary>
        internal static string pdfpluscon {
            get {
                return ResourceManager.GetString("pdfpluscon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No disponible en estados del norte.
        /// </summary>
        internal static string pdfplusND {
            get {
                return ResourceManager.GetString("pdfplusND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SOLICITANTE.
        /// </summary>
        internal static string pdfplussol {
            get {
                return ResourceManager.GetString("pdfplussol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SEGURO DE CAMPAMENTO DE VERANO.
        /// </summary>
        internal static string pdfsegcamp {
            get {
                return ResourceManager.GetString("pdfsegcamp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to INFLUENZA SEMESTRAL.
        /// </summary>
        internal static string pdfsemestral {
            get {
                return ResourceManager.GetString("pdfsemestral", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SOLICITANTE $ .
        /// </summary>
        internal static string pdfsolicitante {
            get {
                return ResourceManager.GetString("pdfsolicitante", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PRIMA  USD.
        /// </summary>
        internal static string pdftotales {
            get {
                return ResourceManager.GetString("pdftotales", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PRIMA MENSUAL USD.
        /// </summary>
        internal static string pdftotalesmen1 {
            get {
                return ResourceManager.GetString("pdftotalesmen1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TOTAL PRIMA MENSUAL USD.
        /// </summary>
        internal static string pdftotalesmen2 {
            get {
                return ResourceManager.GetString("pdftotalesmen2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PRIMA SEMESTRAL USD.
        /// </summary>
        internal static string pdftotalessem1 {
            get {
                return ResourceManager.GetString("pdftotalessem1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TOTAL PRIMA SEMESTRAL USD.
        /// </summary>
        internal static string pdftotalessem2 {
            get {
                return ResourceManager.GetString("pdftotalessem2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PRIMA TRIMESTRAL USD.
        /// </summary>
        internal static string pdftotalestri1 {
            get {
                return ResourceManager.GetString("pdftotalestri1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TOTAL PRIMA TRIMESTRAL USD.
        /// </summary>
        internal static string pdftotalestri2 {
            get {
                return ResourceManager.GetString("pdftotalestri2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TRANSPLANTE DE ORGANO.
        /// </summary>
        internal static string pdftranOrg {
            get {
                return ResourceManager.GetString("pdftranOrg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to INFLUENZA TRIMESTRAL.
        /// </summary>
        internal static string pdftrimestral {
            get {
                return ResourceManager.GetString("pdftrimestral", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vida Termino $ .
        /// </summary>
        internal static string pdfvt {
            get {
                return ResourceManager.GetString("pdfvt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vida Termino Conyuge $ .
        /// </summary>
        internal static string pdfvtcon {
            get {
                return ResourceManager.GetString("pdfvtcon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Plan Familiar.
        /// </summary>
        internal static string planfamilia {
            get {
                return ResourceManager.GetString("planfamilia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Plan Individual.
        /// </summary>
        internal static string planindividual {
            get {
                return ResourceManager.GetString("planindividual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Plan de Pareja.
        /// </summary>
        internal static string planparejas {
            get {
                return ResourceManager.GetString("planparejas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Portugués.
        /// </summary>
        internal static string portuguese {
            get {
                return ResourceManager.GetString("portuguese", resourceCulture);
            }
        }
        
        internal static string Prestige_anexo {
            get {
                return ResourceManager.GetString("Prestige_anexo", resourceCulture);
            }
        }
        
        internal static string Prime_anexo {
            get {
                return ResourceManager.GetString("Prime_anexo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ¿Quiénes somos?.
        /// </summary>
        internal static string quienes_somos {
            get {
                return ResourceManager.GetString("quienes_somos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Personas cubiertas.
        ///
        ///Los planes 1 y 2 tienen cobertura para hospedaje mientras recibe tratamiento médico, no así los planes 3 y 4.
        ///
        ///Dentro de EE.UU, usted es un paciente potencial de transporte de organos evacuado por vía aérea, únicamente durante los primeros 90 días después de la fecha de efectividad de la póliza y por enfermedad preexistente..
        /// </summary>
        internal static string quienes_somos_dato {
            get {
                return ResourceManager.GetString("quienes_somos_dato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seleccione el país donde se encuentra.
        /// </summary>
        internal static string seleccione_pais {
            get {
                return ResourceManager.GetString("seleccione_pais", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select language.
        /// </summary>
        internal static string select_language {
            get {
                return ResourceManager.GetString("select_language", resourceCulture);
            }
        }
        
        internal static string Senior_anexo {
            get {
                return ResourceManager.GetString("Senior_anexo", resourceCulture);
            }
        }
        
        internal static string Senior_Choice_anexo {
            get {
                return ResourceManager.GetString("Senior Choice_anexo", resourceCulture);
            }
        }
        
        internal static string solconopc {
            get {
                return ResourceManager.GetString("solconopc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solicitante.
        /// </summary>
        internal static string solicitante {
            get {
                return ResourceManager.GetString("solicitante", resourceCulture);
            }
        }
        
        internal static string solopc {
            get {
                return ResourceManager.GetString("solopc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Español.
        /// </summary>
        internal static string spanish {
            get {
                return ResourceManager.GetString("spanish", resourceCulture);
            }
        }
        
        internal static string Special_anexo {
            get {
                return ResourceManager.GetString("Special_anexo", resourceCulture);
            }
        }
        
        internal static string Special_Choice_anexo {
            get {
                return ResourceManager.GetString("Special Choice_anexo", resourceCulture);
            }
        }
        
        internal static string Special_VIP_Medicina_Prepagada_anexo {
            get {
                return ResourceManager.GetString("Special VIP Medicina Prepagada_anexo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to hola.
        /// </summary>
        internal static string textocorreo {
            get {
                return ResourceManager.GetString("textocorreo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transplante de organo.
        /// </summary>
        internal static string transplanteOrg {
            get {
                return ResourceManager.GetString("transplanteOrg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Género del Conyuge.
        /// </summary>
        internal static string travelLightCon {
            get {
                return ResourceManager.GetString("travelLightCon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Género de dependientes.
        /// </summary>
        internal static string travelLightDep {
            get {
                return ResourceManager.GetString("travelLightDep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Género del dependiente 1.
        /// </summary>
        internal static string travelLightDep1 {
            get {
                return ResourceManager.GetString("travelLightDep1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Género del dependiente 10.
        /// </summary>
        internal static string travelLightDep10 {
            get {
                return ResourceManager.GetString("travelLightDep10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Género del dependiente 2.
        /// </summary>
        internal static string travelLightDep2 {
            get {
                return ResourceManager.GetString("travelLightDep2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Género del dependiente 3.
        /// </summary>
        internal static string travelLightDep3 {
            get {
                return ResourceManager.GetString("travelLightDep3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Género del dependiente 4.
        /// </summary>
        internal static string travelLightDep4 {
            get {
                return ResourceManager.GetString("travelLightDep4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Género del dependiente 5.
        /// </summary>
        internal static string travelLightDep5 {
            get {
                return ResourceManager.GetString("travelLightDep5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Género del dependiente 6.
        /// </summary>
        internal static string travelLightDep6 {
            get {
                return ResourceManager.GetString("travelLightDep6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Género del dependiente 7.
        /// </summary>
        internal static string travelLightDep7 {
            get {
                return ResourceManager.GetString("travelLightDep7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Género del dependiente 8.
        /// </summary>
        internal static string travelLightDep8 {
            get {
                return ResourceManager.GetString("travelLightDep8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Género del dependiente 9.
        /// </summary>
        internal static string travelLightDep9 {
            get {
                return ResourceManager.GetString("travelLightDep9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Género del solicitante.
        /// </summary>
        internal static string travelLightSol {
            get {
                return ResourceManager.GetString("travelLightSol", resourceCulture);
            }
        }
        
        internal static string Universal_anexo {
            get {
                return ResourceManager.GetString("Universal_anexo", resourceCulture);
            }
        }
        
        internal static string Universal_Choice_anexo {
            get {
                return ResourceManager.GetString("Universal Choice_anexo", resourceCulture);
            }
        }
        
        internal static string Universal_VIP_Medicina_Prepagada_anexo {
            get {
                return ResourceManager.GetString("Universal VIP Medicina Prepagada_anexo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vida Termino.
        /// </summary>
        internal static string vidaTermino {
            get {
                return ResourceManager.GetString("vidaTermino", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zona.
        /// </summary>
        internal static string zona {
            get {
                return ResourceManager.GetString("zona", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nacionalidad Mexicana.
        /// </summary>
        internal static string zona1 {
            get {
                return ResourceManager.GetString("zona1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to País distinto a México.
        /// </summary>
        internal static string zona2 {
            get {
                return ResourceManager.GetString("zona2", resourceCulture);
            }
        }
    }
}
