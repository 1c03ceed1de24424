-- The database of the project application system (SQL Server T-SQL): one table a record of
-- src/bases, keyed as the record is, and the backup procedure.

CREATE TABLE [AcceptUser] (
    [AcceptUserID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserID] int NULL
)
GO

CREATE TABLE [AccessIP] (
    [AccessIPID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [ApiConfig] (
    [ApiConfigID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ApiIp] nvarchar(max) NULL,
    [ApiUserName] nvarchar(max) NULL,
    [ApiPassword] nvarchar(max) NULL,
    [ApiCode] nvarchar(max) NULL,
    [ApiDatabase] nvarchar(max) NULL
)
GO

CREATE TABLE [ApplyUnitInfo] (
    [ApplyUnitInfoID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ApplyUnitKnowledge] (
    [ApplyUnitKnowledgeID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [Approvals] (
    [ApprovalsID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [ApprovalsOpinion] (
    [ApprovalsOpinionID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [ApprovalsProduct] (
    [ApprovalsProductID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [Blacklist] (
    [BlacklistID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [BureauUser] (
    [BureauUserID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserID] int NULL
)
GO

CREATE TABLE [CodeMaster] (
    [CodeKey] nvarchar(50) NOT NULL PRIMARY KEY,
    [CodeType] nvarchar(max) NULL,
    [CodeText] nvarchar(max) NULL
)
GO

CREATE TABLE [Contract] (
    [ContractID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [Details] (
    [DetailsID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [DetailsInfo] (
    [DetailsInfoID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [DetailsMany] (
    [DetailsManyID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [DevcenterFund] (
    [DevcenterFundID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProID] int NULL
)
GO

CREATE TABLE [ECommerceApprovalsOpinion] (
    [ECommerceApprovalsOpinionID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [ECommerceFormReview] (
    [ECommerceFormReviewID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [ECommerceUnitFundsSupport] (
    [ECommerceUnitFundsSupportID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [EmailConfig] (
    [EmailConfigID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [EmailIp] nvarchar(max) NULL,
    [EmailAccrount] nvarchar(max) NULL,
    [EmailPassword] nvarchar(max) NULL
)
GO

CREATE TABLE [ExpertPro] (
    [ExpertProID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [Financial] (
    [FinancialID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [FormReView_Finally] (
    [FormReView_FinallyID] nvarchar(50) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [FormReview] (
    [FormReviewID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [HelpFunds] (
    [HelpFundsID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [LoadConfigure] (
    [LoadConfigureID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [Log] (
    [LogID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserName] nvarchar(max) NULL,
    [IP] nvarchar(max) NULL,
    [Type] nvarchar(max) NULL,
    [LogDeatail] nvarchar(max) NULL,
    [LoginTime] datetime NULL
)
GO

CREATE TABLE [MaterStatic] (
    [MaterStaticID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [Message] (
    [MessageID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [IsValidate] nvarchar(max) NULL
)
GO

CREATE TABLE [Module] (
    [ModuleID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Url] nvarchar(max) NULL
)
GO

CREATE TABLE [MsgNote] (
    [MsgNoteID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [MsgTable] (
    [MsgID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [MsgTitle] nvarchar(max) NULL,
    [MsgContent] nvarchar(max) NULL,
    [MsgDate] datetime NULL,
    [MsgType] nvarchar(max) NULL,
    [MsgToAdd] nvarchar(max) NULL,
    [MsgState] nvarchar(max) NULL,
    [MsgToUser] nvarchar(max) NULL,
    [MsgFromUserID] int NULL
)
GO

CREATE TABLE [OpenTime] (
    [OpenTimeID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [PExtension1] (
    [PExtension1ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [PreChoose] (
    [PreChooseID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [ProductApplyDetails10] (
    [ProductApplyDetails10ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [ProductApplyDetails1] (
    [ProductApplyDetails1ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [ProductApplyDetails2] (
    [ProductApplyDetails2ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [ProductApplyDetails3] (
    [ProductApplyDetails3ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [ProductApplyDetails4] (
    [ProductApplyDetails4ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [ProductApplyDetails5] (
    [ProductApplyDetails5ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [ProductApplyDetails6] (
    [ProductApplyDetails6ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [ProductApplyDetails7] (
    [ProductApplyDetails7ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [ProductApplyDetails8] (
    [ProductApplyDetails8ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [ProductApplyDetails9] (
    [ProductApplyDetails9ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [ProductApply] (
    [ProductApplyID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [ProductAttach] (
    [ProductAttachID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [Productcq] (
    [ProductcqID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [ProjectApplyBasicDetails10] (
    [ProjectApplyBasicDetails10ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL,
    [ProSJ1] datetime NULL,
    [ProSJ2] datetime NULL,
    [ProSJ3] datetime NULL,
    [ProSJ4] datetime NULL,
    [ProSJ5] datetime NULL
)
GO

CREATE TABLE [ProjectApplyBasicDetails11] (
    [ProjectApplyBasicDetails11ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyBasicDetails12] (
    [ProjectApplyBasicDetails12ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL,
    [FileType] nvarchar(max) NULL
)
GO

CREATE TABLE [ProjectApplyBasicDetails13] (
    [ProjectApplyBasicDetails13ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyBasicDetails14] (
    [ProjectApplyBasicDetails14ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyBasicDetails1] (
    [ProjectApplyBasicDetails1ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyBasicDetails2] (
    [ProjectApplyBasicDetails2ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL,
    [ProStart] datetime NULL,
    [ProEnd] datetime NULL,
    [ProBirth] datetime NULL
)
GO

CREATE TABLE [ProjectApplyBasicDetails3] (
    [ProjectApplyBasicDetails3ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyBasicDetails4] (
    [ProjectApplyBasicDetails4ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL,
    [ProFundTotal] decimal(18,2) NULL,
    [ProFund8] decimal(18,2) NULL
)
GO

CREATE TABLE [ProjectApplyBasicDetails5] (
    [ProjectApplyBasicDetails5ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyBasicDetails6] (
    [ProjectApplyBasicDetails6ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyBasicDetails7] (
    [ProjectApplyBasicDetails7ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL,
    [ProImport] nvarchar(max) NULL,
    [ProTrend] nvarchar(max) NULL,
    [Propect] nvarchar(max) NULL,
    [ProAim] nvarchar(max) NULL,
    [ProCentent] nvarchar(max) NULL,
    [ProSolution] nvarchar(max) NULL,
    [ProFeature] nvarchar(max) NULL,
    [Process] nvarchar(max) NULL,
    [ProForm] nvarchar(max) NULL,
    [ProIndex] nvarchar(max) NULL,
    [ProJJ] nvarchar(max) NULL,
    [ProScope] nvarchar(max) NULL,
    [ProKH] nvarchar(max) NULL
)
GO

CREATE TABLE [ProjectApplyBasicDetails8] (
    [ProjectApplyBasicDetails8ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL,
    [ProStartTime] datetime NULL,
    [ProEndTime] datetime NULL
)
GO

CREATE TABLE [ProjectApplyBasicDetails9] (
    [ProjectApplyBasicDetails9ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyBasic] (
    [ProjectID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SubmitTime] datetime NULL,
    [State] nvarchar(max) NULL,
    [VersionNum] nvarchar(max) NULL,
    [BarCodePath] nvarchar(max) NULL,
    [DealNum] nvarchar(max) NULL,
    [Year] nvarchar(max) NULL,
    [Type] nvarchar(max) NULL
)
GO

CREATE TABLE [ProjectApplyECommerceDetails1] (
    [ProjectApplyECommerceDetails3ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL,
    [ProjectType] nvarchar(max) NULL
)
GO

CREATE TABLE [ProjectApplyECommerceDetails2] (
    [ProjectApplyECommerceDetails2ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyECommerceDetails3] (
    [ProjectApplyECommerceDetails3ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyECommerceDetails4] (
    [ProjectApplyECommerceDetails4ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyECommerceDetails5] (
    [ProjectApplyECommerceDetails5ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyECommerceDevelopDetails1] (
    [DetailsID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyECommerceDevelopDetails2] (
    [DetailsID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyECommerceDevelopDetails3] (
    [DetailsID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyECommerceDevelopDetails4] (
    [ProjectApplyECommerceDevelopDetails4ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyECommerceDevelopDetails5] (
    [DetailsID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyECommerceDevelopFund] (
    [DetailsID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyECommerceDevelopHtml] (
    [DetailsID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyECommerceDevelopNorm] (
    [DetailsID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyECommerceDevelopOther] (
    [DetailsID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyECommerceDevelopPerson] (
    [ProjectApplyECommerceDevelopPersonID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyECommerceDevelopUnitDetails] (
    [DetailsID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyECommerceDevelopWork] (
    [ProjectApplyECommerceDevelopWorkID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApply] (
    [ProjectID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserID] int NULL,
    [RecommID] int NULL,
    [SubmitTime] datetime NULL,
    [TeckCode] nvarchar(max) NULL,
    [Reserve3] nvarchar(max) NULL,
    [ViewFlag] nvarchar(max) NULL,
    [CopyNum] nvarchar(max) NULL,
    [RecomnState] nvarchar(max) NULL,
    [ProjectUser] nvarchar(max) NULL,
    [PlanType] nvarchar(max) NULL,
    [IsPass] nvarchar(max) NULL,
    [IsPreChoose] nvarchar(max) NULL,
    [Verify] nvarchar(max) NULL,
    [Progress] int NULL,
    [Paper] int NULL,
    [FormView] int NULL,
    [TinyType0] int NULL,
    [TinyType1] int NULL,
    [TinyType2] int NULL,
    [CallType] int NULL
)
GO

CREATE TABLE [ProjectApplyMajorDetails10] (
    [ProjectApplyMajorDetails10ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL,
    [ProSJ1] datetime NULL,
    [ProSJ2] datetime NULL,
    [ProSJ3] datetime NULL,
    [ProSJ4] datetime NULL,
    [ProSJ5] datetime NULL
)
GO

CREATE TABLE [ProjectApplyMajorDetails11] (
    [ProjectApplyMajorDetails11ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyMajorDetails12] (
    [ProjectApplyMajorDetails12ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL,
    [FileType] nvarchar(max) NULL
)
GO

CREATE TABLE [ProjectApplyMajorDetails13] (
    [ProjectApplyMajorDetails13ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyMajorDetails1] (
    [ProjectApplyMajorDetails1ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyMajorDetails2] (
    [ProjectApplyMajorDetails2ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL,
    [ProStart] datetime NULL,
    [ProEnd] datetime NULL,
    [ProBirth] datetime NULL
)
GO

CREATE TABLE [ProjectApplyMajorDetails3] (
    [ProjectApplyMajorDetails3ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyMajorDetails4] (
    [ProjectApplyMajorDetails4ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyMajorDetails5] (
    [ProjectApplyMajorDetails5ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyMajorDetails6] (
    [ProjectApplyMajorDetails6ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyMajorDetails7] (
    [ProjectApplyMajorDetails7ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL,
    [ProImport] nvarchar(max) NULL,
    [ProTrend] nvarchar(max) NULL,
    [Propect] nvarchar(max) NULL,
    [ProAim] nvarchar(max) NULL,
    [ProCentent] nvarchar(max) NULL,
    [ProSolution] nvarchar(max) NULL,
    [ProFeature] nvarchar(max) NULL,
    [Process] nvarchar(max) NULL,
    [ProForm] nvarchar(max) NULL,
    [ProIndex] nvarchar(max) NULL,
    [ProJJ] nvarchar(max) NULL,
    [ProScope] nvarchar(max) NULL,
    [ProKH] nvarchar(max) NULL
)
GO

CREATE TABLE [ProjectApplyMajorDetails8] (
    [ProjectApplyMajorDetails8ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL,
    [ProStartTime] datetime NULL,
    [ProEndTime] datetime NULL
)
GO

CREATE TABLE [ProjectApplyMajorDetails9] (
    [ProjectApplyMajorDetails9ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyProduct] (
    [ProjectApplyProductID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyTeckDetails10] (
    [ProjectApplyTeckDetails10ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL,
    [ProSJ1] datetime NULL,
    [ProSJ2] datetime NULL,
    [ProSJ3] datetime NULL,
    [ProSJ4] datetime NULL,
    [ProSJ5] datetime NULL
)
GO

CREATE TABLE [ProjectApplyTeckDetails11] (
    [ProjectApplyTeckDetails11ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL,
    [type] int NULL
)
GO

CREATE TABLE [ProjectApplyTeckDetails12] (
    [ProjectApplyTeckDetails12ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL,
    [FileType] nvarchar(max) NULL
)
GO

CREATE TABLE [ProjectApplyTeckDetails13] (
    [ProjectApplyTeckDetails13ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyTeckDetails1] (
    [ProjectApplyTeckDetails1ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyTeckDetails2] (
    [ProjectApplyTeckDetails2ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL,
    [ProStart] datetime NULL,
    [ProEnd] datetime NULL,
    [ProBirth] datetime NULL
)
GO

CREATE TABLE [ProjectApplyTeckDetails3] (
    [ProjectApplyTeckDetails3ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyTeckDetails4] (
    [ProjectApplyTeckDetails4ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL,
    [ProFundTotal] decimal(18,2) NULL,
    [ProFund8] decimal(18,2) NULL
)
GO

CREATE TABLE [ProjectApplyTeckDetails5] (
    [ProjectApplyTeckDetails5ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyTeckDetails6] (
    [ProjectApplyTeckDetails6ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL
)
GO

CREATE TABLE [ProjectApplyTeckDetails7] (
    [ProjectApplyTeckDetails7ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL,
    [ProImport] nvarchar(max) NULL,
    [ProTrend] nvarchar(max) NULL,
    [Propect] nvarchar(max) NULL,
    [ProAim] nvarchar(max) NULL,
    [ProCentent] nvarchar(max) NULL,
    [ProSolution] nvarchar(max) NULL,
    [ProFeature] nvarchar(max) NULL,
    [Process] nvarchar(max) NULL,
    [ProForm] nvarchar(max) NULL,
    [ProIndex] nvarchar(max) NULL,
    [ProJJ] nvarchar(max) NULL,
    [ProScope] nvarchar(max) NULL,
    [ProKH] nvarchar(max) NULL
)
GO

CREATE TABLE [ProjectApplyTeckDetails8] (
    [ProjectApplyTeckDetails8ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL,
    [ProStartTime] datetime NULL,
    [ProEndTime] datetime NULL
)
GO

CREATE TABLE [ProjectApplyTeckDetails9] (
    [ProjectApplyTeckDetails9ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProjectID] int NULL,
    [ProCount5] nvarchar(max) NULL,
    [ProCount6] nvarchar(max) NULL,
    [ProCount7] nvarchar(max) NULL
)
GO

CREATE TABLE [ProjectExecDetails] (
    [ProjectExecDetailsID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [ProjectExecVefityFlow] (
    [ProjectExecVefityFlowID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [ProjectExecution] (
    [ProjectExecutionID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [ProjectExtension] (
    [ProjectExtensionID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [ProjectItems] (
    [ProjectItemsID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [ProjectRecomm_View] (
    [ProjectRecomm_ViewID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [ProjectUser] (
    [ProjectUserID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserID] int NULL,
    [UnitInfoID] int NULL
)
GO

CREATE TABLE [Question] (
    [QuestionID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [RoleRights] (
    [RoleRightsID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [RoleID] int NULL,
    [ModuleID] int NULL,
    [Rights] nvarchar(max) NULL
)
GO

CREATE TABLE [Roles] (
    [RolesID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] nvarchar(max) NULL
)
GO

CREATE TABLE [SetApplyNumber] (
    [SetApplyNumberID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [Statistic] (
    [StatisticID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TotalNum] int NULL,
    [OnlineNum] int NULL
)
GO

CREATE TABLE [TableP] (
    [TablePID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [TbProject] (
    [TbProjectID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [Tb_Record] (
    [Tb_RecordID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [TblDevCenterBudget] (
    [TblDevCenterBudgetID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProID] int NULL
)
GO

CREATE TABLE [TblDevCenterFujian] (
    [TblDevCenterFujianID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProID] int NULL
)
GO

CREATE TABLE [TblTechCenterDeveloper] (
    [TblTechCenterDeveloperID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProID] int NULL
)
GO

CREATE TABLE [TblTechCenterPast3YearNewProduct] (
    [TblTechCenterPast3YearNewProductID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProID] int NULL
)
GO

CREATE TABLE [TblTechCenterPast3YearProject] (
    [TblTechCenterPast3YearProjectID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProID] int NULL
)
GO

CREATE TABLE [TblTechCenterPlan] (
    [TblTechCenterPlanID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProID] int NULL
)
GO

CREATE TABLE [TblTechPerson] (
    [TblTechPersonID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProID] int NULL
)
GO

CREATE TABLE [TblTest] (
    [TblTestID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [Tbl_TechDevCenter] (
    [ProID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ApplyCode] int NULL,
    [AimAndLevel] nvarchar(max) NULL,
    [UnitBaseStatus] nvarchar(max) NULL,
    [GoalandMission] nvarchar(max) NULL,
    [Implementation] nvarchar(max) NULL,
    [Management] nvarchar(max) NULL,
    [Economic] nvarchar(max) NULL,
    [BasicCondition] nvarchar(max) NULL,
    [ContentandLevel] nvarchar(max) NULL,
    [P2YCorpZizhi] nvarchar(max) NULL,
    [P2YCorpZizhiRemark] nvarchar(max) NULL
)
GO

CREATE TABLE [UnitAttach] (
    [UnitAttachID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [UnitBasicInfo] (
    [UnitBasicInfoID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [UnitCode] (
    [UnitCodeID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [UnitInfo] (
    [UnitInfoID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ExpireDate] datetime NULL,
    [UnitName] nvarchar(max) NULL,
    [UnitState] nvarchar(max) NULL,
    [IsRecomm] nvarchar(max) NULL,
    [UnitRecomUnitID] int NULL
)
GO

CREATE TABLE [UnitKnowledge] (
    [UnitKnowledgeID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UnitInfoID] int NULL,
    [YearRange] nvarchar(max) NULL
)
GO

CREATE TABLE [UnitService] (
    [MainNo] nvarchar(50) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [UnitUser] (
    [UnitUserID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserID] int NULL,
    [UnitInfoID] int NULL
)
GO

CREATE TABLE [UnitVerify] (
    [UnitVerifyID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [Users] (
    [UserID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserName] nvarchar(max) NULL,
    [Password] nvarchar(max) NULL,
    [RealName] nvarchar(max) NULL,
    [Type] nvarchar(max) NULL,
    [IsActive] nvarchar(max) NULL,
    [IsApprove] nvarchar(max) NULL,
    [RoleID] int NULL,
    [Skin] int NULL
)
GO

CREATE PROCEDURE [project_database_backup] @backuppath varchar(260) AS
BACKUP DATABASE [project] TO DISK = @backuppath WITH INIT
GO
