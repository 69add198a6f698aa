-- Part 010_ASP: the knowledge base's article text, tags and attached files (KB.KnowledgeBase), beside
-- KB_Article and KB_Category of part 001.

-- The article's text (HTML-encoded) and when it was written
CREATE TABLE KB_ArticleSection (
    sectionID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    articleID int NOT NULL,
    sectionContent nvarchar(max) NULL,
    createDate datetime NULL
);
GO
-- One row a tag of an article
CREATE TABLE KB_ArticleTags (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    articleID int NOT NULL,
    tag nvarchar(255) NOT NULL
);
GO
-- One row a file of an article: its name in ~/KnowledgeBase/articleAttachments/<articleID>/
CREATE TABLE KB_ArticleAttachments (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    articleID int NOT NULL,
    attachment_url nvarchar(400) NOT NULL
);
GO
