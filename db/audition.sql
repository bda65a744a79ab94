create table users(user_id, name, email);
create table project(project_id, project_name);
create table talent(user_id, project_id);
create table sortlist(talent_id, project_id, agent_id);
create table photo(user_id, title, url default '../images/blank.png');
insert into users values(1,'Maya','maya@agency.test'),(2,'Asha','asha@talent.test'),(3,'Ravi','ravi@talent.test'),(40000,'Lena','lena@talent.test');
insert into project values(1,'Musical'),(40000,'Drama');
insert into talent values(2,1),(3,1),(40000,1),(40000,40000);
insert into photo(user_id,title) values(2,'Asha'),(3,'Ravi'),(40000,'Lena 1'),(40000,'Lena 2');
