namespace Fenmelor.Forms.PtE360 {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dgeec.min.edu.pt/E360/HorariosService")]
    public enum TipoServicoTypeLetiva {
        
        S,
        
        N,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dgeec.min.edu.pt/E360/HorariosService")]
    public enum TipoServicoTypeNaoLetiva {
        
        S,
        
        N,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dgeec.min.edu.pt/E360/HorariosService")]
    public enum TurnoGrupoTypeTipoTurnoGrupo {
        
        T,
        
        G,
        
        M,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dgeec.min.edu.pt/E360/HorariosService")]
    public enum UpdateHorariosOperation {
        
        ADD,
        
        REMOVE,
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.novabase.pt/Caravela/Oracle/Header")]
    public enum status {
        SUCCESS,
        ERROR,
    }
}
