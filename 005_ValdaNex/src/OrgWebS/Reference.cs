namespace ValdaNex.OrgWebS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void UserGetSubordinateCompletedEventHandler(object sender, UserGetSubordinateCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void UserGetSubordinateLeaderListCompletedEventHandler(object sender, UserGetSubordinateLeaderListCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void UserGetTerminalInfoCompletedEventHandler(object sender, UserGetTerminalInfoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void UserGetUnitAdminCompletedEventHandler(object sender, UserGetUnitAdminCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void UserGetVerifyExtTypeCompletedEventHandler(object sender, UserGetVerifyExtTypeCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void UserGetWorkableAppCompletedEventHandler(object sender, UserGetWorkableAppCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void UserInitPasswordCompletedEventHandler(object sender, UserInitPasswordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void UserIsWorkableAppCompletedEventHandler(object sender, UserIsWorkableAppCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void UserQuery2CompletedEventHandler(object sender, UserQuery2CompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void UserQueryCompletedEventHandler(object sender, UserQueryCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void UserQueryGetAllUserCompletedEventHandler(object sender, UserQueryGetAllUserCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void UserQueryGetFreeUserCompletedEventHandler(object sender, UserQueryGetFreeUserCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void UserRemoveSubordinateCompletedEventHandler(object sender, UserRemoveSubordinateCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void UserSetAdminAccreditCompletedEventHandler(object sender, UserSetAdminAccreditCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void UserSetOrgCompletedEventHandler(object sender, UserSetOrgCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void UserSetPhotoCompletedEventHandler(object sender, UserSetPhotoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void UserSetPrimaryOrgCompletedEventHandler(object sender, UserSetPrimaryOrgCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void UserSetRoleCompletedEventHandler(object sender, UserSetRoleCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void UserSetSubordinateCompletedEventHandler(object sender, UserSetSubordinateCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void UserSetWeChatTimeCompletedEventHandler(object sender, UserSetWeChatTimeCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void UserUpdateCompletedEventHandler(object sender, UserUpdateCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void UserVerifyCACompletedEventHandler(object sender, UserVerifyCACompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void UserVerifyNameCompletedEventHandler(object sender, UserVerifyNameCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void UserVerifyPasswordCompletedEventHandler(object sender, UserVerifyPasswordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void UserVerifySessionCompletedEventHandler(object sender, UserVerifySessionCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void UserVerifyWeChatCompletedEventHandler(object sender, UserVerifyWeChatCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void VerifyUserPasswordCompletedEventHandler(object sender, VerifyUserPasswordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void ViewAddAccessEmCompletedEventHandler(object sender, ViewAddAccessEmCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void ViewAddMemberCompletedEventHandler(object sender, ViewAddMemberCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void ViewCreateCompletedEventHandler(object sender, ViewCreateCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void ViewDeleteCompletedEventHandler(object sender, ViewDeleteCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void ViewGetAccessInfoCompletedEventHandler(object sender, ViewGetAccessInfoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void ViewGetInfoCompletedEventHandler(object sender, ViewGetInfoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void ViewGetListCompletedEventHandler(object sender, ViewGetListCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void ViewGetMemberCompletedEventHandler(object sender, ViewGetMemberCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void ViewGetSubListCompletedEventHandler(object sender, ViewGetSubListCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void ViewGetSubStruCompletedEventHandler(object sender, ViewGetSubStruCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void ViewMoveCompletedEventHandler(object sender, ViewMoveCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void ViewMoveMemberCompletedEventHandler(object sender, ViewMoveMemberCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void ViewRemoveAccessEmCompletedEventHandler(object sender, ViewRemoveAccessEmCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void ViewRemoveMemberCompletedEventHandler(object sender, ViewRemoveMemberCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void ViewSetAccessInfoCompletedEventHandler(object sender, ViewSetAccessInfoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void ViewSetMemberCompletedEventHandler(object sender, ViewSetMemberCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void ViewSetOrgCompletedEventHandler(object sender, ViewSetOrgCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void ViewSetSubOrderCompletedEventHandler(object sender, ViewSetSubOrderCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void ViewUpdateCompletedEventHandler(object sender, ViewUpdateCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void WeChatGetCorpInfoCompletedEventHandler(object sender, WeChatGetCorpInfoCompletedEventArgs e);
}
