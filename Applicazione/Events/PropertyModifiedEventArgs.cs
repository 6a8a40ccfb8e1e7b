/*
 * Event arguments holding the object whose property changed and, optionally, the property's name.
 * Both values are set only in the constructors and are exposed read-only.
 */
using System;

namespace Applicazione.Events
{
    /// <summary>
    /// La classe specifica argomenti utilizzat per la gestione degli eventi 
    /// associati alla proprietà di un oggetto
    /// </summary>
    public class PropertyModifiedEventArgs : EventArgs
    {
        /// <summary>
        /// Restituisce il nome della proprità che ha generato l'evento
        /// </summary>
        public string PropertyName
        {
            get { return propertyName; }
        }

        /// <summary>
        /// Restituisce l'oggetto che ha generato l'evento
        /// </summary>
        public object Object
        {
            get { return obj; }
        }

        object obj;                 //oggetto che ha generato l'evento
        /// <summary>
        /// Defaults to an empty string, so the one-argument constructor gives PropertyName ""
        /// rather than null.
        /// </summary>
        string propertyName = "";   //nome della proprietà

        public PropertyModifiedEventArgs()
        {
        }

        public PropertyModifiedEventArgs(object obj)
        {
            //salva l'oggetto cui appartiene la proprietà modificata
            this.obj = obj;
        }

        public PropertyModifiedEventArgs(object obj, string propertyName)
        {
            //salva l'oggetto cui appartiene la proprietà modificata
            //ed il suo nome
            this.obj = obj;
            // There is no check here: passing null stores null in place of the empty-string
            // default.
            this.propertyName = propertyName;
        }
    }
}
