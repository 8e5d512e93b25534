namespace File_Query.com.meltavan.www {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void LogRegistrationCompletedEventHandler(object sender, LogRegistrationCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void LogRegistrationWithUserCompletedEventHandler(object sender, LogRegistrationWithUserCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void GetUpdatePackageNoKeyCompletedEventHandler(object sender, GetUpdatePackageNoKeyCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void GetUpdatePackageCompletedEventHandler(object sender, GetUpdatePackageCompletedEventArgs e);
}
