-- The rows a fresh system needs: the administrator's role with its rights on the example page,
-- the administrator (admin / admin), the visit counters (row 1) and the SMS and mail settings
-- (row 1) that the service reads.
INSERT INTO [Roles] ([Name]) VALUES (N'系统管理员')
GO
INSERT INTO [Module] ([Url]) VALUES ('Default.aspx')
GO
INSERT INTO [RoleRights] ([RoleID], [ModuleID], [Rights]) VALUES (1, 1, 'YYYYY')
GO
INSERT INTO [Users] ([UserName], [Password], [RealName], [Type], [IsActive], [IsApprove], [RoleID], [Skin]) VALUES ('admin', 'admin', N'管理员', '0', 'Y', 'Y', 1, 1)
GO
INSERT INTO [Statistic] ([TotalNum], [OnlineNum]) VALUES (0, 0)
GO
INSERT INTO [ApiConfig] ([ApiIp], [ApiUserName], [ApiPassword], [ApiCode], [ApiDatabase]) VALUES ('127.0.0.1', 'sms', 'sms', 'API01', 'sms')
GO
INSERT INTO [EmailConfig] ([EmailIp], [EmailAccrount], [EmailPassword]) VALUES ('127.0.0.1', 'office@example.com', '')
GO
