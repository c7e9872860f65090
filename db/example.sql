-- Example data: users SAM, BOB and ANN, the group SALES holding BOB and ANN, and three priorities.
INSERT INTO [dbo].[Users] ([Username], [Active], [Locked]) VALUES ('SAM', 1, 0), ('BOB', 1, 0), ('ANN', 1, 0);
INSERT INTO [dbo].[UserGroups] ([GroupName], [Username]) VALUES ('SALES', 'BOB'), ('SALES', 'ANN');
INSERT INTO [dbo].[TaskPriorities] ([Priority]) VALUES ('High'), ('Normal'), ('Low');
