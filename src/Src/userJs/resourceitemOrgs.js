/*
 * The organisation picker: a click in the tree of organisations filters the table to that organisation and
 * those below it, 确定选择 hands the checked ones to the resource form, and 查看 opens an organisation's form.
 */
layui.config({ base: '/Src/static/js/' }).use(['public', 'table'], function (pub, table) {
    var tree = function () {
        pub.tree('tree', '/ResourceItem/Orgs', function (node) {
            table.reload('mainList', { where: { orgId: node.Id }, page: { curr: 1 } });
        });
    };
    tree();
    pub.list('/ResourceItem/LoadOrgs');
    pub.form('/ResourceItem/SaveOrg', function () {
        tree();
        table.reload('mainList');
    });
    pub.menuTree('ParentName', '/ResourceItem/Orgs', 'ParentId');
    table.on('tool(list)', function (obj) { pub.edit(obj.data); });
});
