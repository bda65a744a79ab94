create table users(user_id, name, email);
create table project(project_id, project_name);
create table talent(user_id, project_id);
create table sortlist(talent_id, project_id, agent_id);
create table photo(user_id, title, url default '../images/blank.png');
insert into users values(1,'Maya','maya@agency.test'),(2,'Asha','asha@talent.test'),(3,'Ravi','ravi@talent.test'),(4,'Lena','lena@talent.test');
insert into project values(1,'Musical'),(2,'Drama');
insert into talent values(2,1),(3,1),(4,1),(4,2);
insert into photo(user_id,title) values(2,'Asha'),(3,'Ravi'),(4,'Lena 1'),(4,'Lena 2');
