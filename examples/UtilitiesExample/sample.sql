CREATE TABLE RolloutLog (Id INT, Created DATETIME, Note NVARCHAR(100))
GO
/* Written by the rollout.
GO
*/
INSERT INTO RolloutLog VALUES (1, '5.3.2021 12:00:00', 'first')
INSERT INTO RolloutLog VALUES (2, '2021-03-06 08:30:00', 'second')
GO
SELECT Id, Created, Note FROM RolloutLog
